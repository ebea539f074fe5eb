/*
 * The value a DragCallback returns, with OK as 0, NoChange as 1 and Cancel as 2.
 */
using System.Runtime.CompilerServices;

namespace LanlaZa.EditorInput
{
    public enum SamplerStatus
    {
        OK,
        NoChange,
        Cancel
    }
}
