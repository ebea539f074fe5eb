/*
 * Numeric codes for creating, sharing and seeking in files, and type tags for variant values, all
 * held as fixed integers.
 */
namespace Teigha.Runtime
{
  using System;

#pragma warning disable 1591
  /// <summary>
  /// FileCreationDisposition
  /// </summary>
  public enum FileCreationDisposition
  {
    CreateNew = 1,
    CreateAlways = 2,
    OpenExisting = 3,
    OpenAlways = 4,
    TruncateExisting = 5,
  }

  /// <summary>
  /// FileShareMode
  /// </summary>
  public enum FileShareMode
  {
    DenyReadWrite = 16,
    DenyWrite = 32,
    DenyRead = 48,
    DenyNo = 64,
  }

  public enum FilerSeekType
  {
    SeekFromStart = 0,
    SeekFromCurrent = 1,
    SeekFromEnd = 2,
  }

  [Flags]
  public enum RxVariantType
  {
    /// <summary>
    /// Unsigned names alias their signed counterparts, so a tag of 5 cannot tell Int32 from UInt32.
    /// </summary>
    Int32 = 5,
    UInt32 = Int32, // 5

    Bool = 2,
    Double = 7,

    Int16 = 4,
    UInt16 = Int16, // 4
    Void = 0,

    Int64 = 6,
    UInt64 = Int64, // 6 

    /// <summary>
    /// ByRef and Array lie above the codes 0 to 10, so Int32 | Array gives 133.
    /// </summary>
    ByRef = 64,
    Int8 = 3,
    UInt8 = Int8, // 3
    String = 1,

    WString = 8,
    AnsiString = WString, // 8
    Array = 128,

    RxObjectPtr = 9,
    NextType = 10,
  }
#pragma warning restore 1591
}
