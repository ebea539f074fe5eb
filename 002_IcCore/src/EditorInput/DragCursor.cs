using System.Runtime.CompilerServices;

namespace LanlaZa.EditorInput
{
    /// <summary>
    /// Values are given explicitly, so reordering the members does not change them.
    /// </summary>
    public enum DragCursor
    {
        None = 0,
        Selection = 1,
        Hand = 2
    }
}
