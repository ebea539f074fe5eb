using System.Runtime.CompilerServices;

namespace LanlaZa.EditorInput
{
    public enum SelectionMethod
    {
        /// <summary>
        /// Used for any mode that has no mapping. No member is 0, so default(SelectionMethod) has
        /// no name.
        /// </summary>
        Unavailable = -1,
        PickPoint = 1,
        Window = 2,
        Crossing = 3,
        Fence = 4,
        SubEntity = 5
    }
}
