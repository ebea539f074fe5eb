namespace Teigha.Runtime;

using System;

/// <summary>
/// The exception an engine call throws when it does not return eOk.
/// </summary>
[Serializable]
public class Exception : System.Exception
{
    /// <summary>
    /// This carries ErrorStatus.OK, which is a status that Interop.Check never throws for.
    /// </summary>
    public Exception()
        : this(ErrorStatus.OK)
    {
    }

    /// <summary>
    /// The message is the member name, or the bare number for a value that ErrorStatus does not
    /// define.
    /// </summary>
    public Exception(ErrorStatus errorStatus)
        : this(errorStatus, errorStatus.ToString())
    {
    }

    public Exception(ErrorStatus errorStatus, string message)
        : base(message)
    {
        ErrorStatus = errorStatus;
    }

    public ErrorStatus ErrorStatus { get; }
}

public static class Interop
{
    /// <summary>
    /// Throws a Teigha.Runtime.Exception for an engine result other than eOk.
    /// </summary>
    public static void Check(int returnValue)
    {
        if (returnValue != (int)ErrorStatus.OK)
            throw new Exception((ErrorStatus)returnValue);
    }
}
