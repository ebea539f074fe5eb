using System;
using System.Runtime.CompilerServices;

namespace LanlaZa.EditorInput
{
    /// <summary>
    /// Each value is a single bit, so values combine with OR. For example, NullResponseAccepted |
    /// NoZeroResponseAccepted is 34.
    /// </summary>
    [Flags]
    public enum UserInputControls
    {
        GovernedByOrthoMode = 1,
        NullResponseAccepted = 2,
        DontEchoCancelForCtrlC = 4,
        DontUpdateLastPoint = 8,
        NoDwgLimitsChecking = 16,
        NoZeroResponseAccepted = 32,
        NoNegativeResponseAccepted = 64,
        Accept3dCoordinates = 128,
        AcceptMouseUpAsPoint = 256,
        InitialBlankTerminatesInput = 1024,
        AcceptOtherInputString = 2048,
        UseBasePointElevation = 32768
    }
}
