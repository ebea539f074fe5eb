/*
 * Bits that record how a point was obtained, with two composite masks built from them; bit 512 is
 * unused.
 */
using System.Runtime.CompilerServices;

namespace LanlaZa.EditorInput
{
    public enum PointHistoryBits
    {
        Aligned = 1024,
        AppFiltered = 2048,
        CartSnapped = 16,
        /// <summary>
        /// 458752 equals XPending plus YPending plus ZPending (65536 + 131072 + 262144), so a
        /// nonzero AND with it means at least one coordinate is pending.
        /// </summary>
        CoordinatePending = 458752,
        CyclingPoint = 64,
        DidNotPick = 0,
        ForcedPick = 4096,
        FromKeyboard = 524288,
        Gripped = 8,
        LastPoint = 4,
        NotDigitizer = 2,
        NotInteractive = 1048576,
        ObjectSnapped = 128,
        Ortho = 32,
        PickAborted = 32768,
        /// <summary>
        /// 57344 equals UsedPickBox plus UsedObjectSnapBox plus PickAborted (8192 + 16384 + 32768),
        /// so one AND tests all three at once.
        /// </summary>
        PickMask = 57344,
        PolarAngle = 256,
        Tablet = 1,
        UsedObjectSnapBox = 16384,
        UsedPickBox = 8192,
        XPending = 65536,
        YPending = 131072,
        ZPending = 262144
    }
}
