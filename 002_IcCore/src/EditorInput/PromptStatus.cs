/*
 * Prompt outcome codes in which Cancel, Error and Keyword are negative, so a sign test groups
 * Keyword with failures.
 */
using System.Runtime.CompilerServices;

namespace LanlaZa.EditorInput
{
    public enum PromptStatus
    {
        Cancel = -5002,
        Error = -5001,
        Keyword = -5005,
        Modeless = 5027,
        None = 5000,
        OK = 5100,
        Other = 5028
    }
}
