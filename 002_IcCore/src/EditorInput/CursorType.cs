/*
 * Cursor styles numbered 0 through 11, each used once, plus NoSpecialCursor at -1. The members are
 * listed alphabetically, not by value.
 */
using System.Runtime.CompilerServices;

namespace LanlaZa.EditorInput
{
    public enum CursorType
    {
        Crosshair = 0,
        CrosshairNoRotate = 6,
        EntitySelect = 8,
        EntitySelectNoPerspective = 10,
        Invisible = 7,
        NoSpecialCursor = -1,
        NotRotated = 3,
        Parallelogram = 9,
        PickfirstOrGrips = 11,
        RectangularCursor = 1,
        RotatedCrosshair = 5,
        RubberBand = 2,
        TargetBox = 4
    }
}
