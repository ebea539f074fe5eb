/*
 * Three line shapes, numbered 0, 1 and 2 in declaration order.
 */
using System.Runtime.CompilerServices;

namespace LanlaZa.EditorInput
{
    public enum PickPointKind
    {
        InfiniteLine = 0,
        Ray = 1,
        LineSegment = 2
    }
}
