/*
 * Named lock levels whose nonzero values are powers of two, except ProtectedAutoWrite.
 */
using System.Runtime.CompilerServices;

namespace LanlaZa.ApplicationServices
{
    public enum DocumentLockMode
    {
        AutoWrite = 1,
        ExclusiveWrite = 64,
        None = 0,
        NotLocked = 2,
        /// <summary>
        /// ProtectedAutoWrite is 20, which is Write (4) plus 16, so a bitwise test for 4 also
        /// matches it.
        /// </summary>
        ProtectedAutoWrite = 20,
        Read = 32,
        Write = 4
    }
}
