/*
 * Opaque 8-byte mirrors of native C++ objects, marked NativeCppClass, whose single field only
 * gives them storage. Each type's static method hands a pointer back to Module1 to destroy the
 * native object it points at.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct ObjectIdArray
{
    private long m_value;

    /// <summary>
    /// The Size attribute makes Buffer 16 bytes, even though its one declared field is an int.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Size = 16)]
    [NativeCppClass]
    internal struct Buffer
    {
        private int m_data;
    }

    [SpecialName]
    public unsafe static void Free(ObjectIdArray* handle)
    {
        Module1.DestroyObjectIdArray(handle);
    }
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct OdString
{
    private long m_value;

    [SpecialName]
    public unsafe static void Release(OdString* str)
    {
        Module1.DestroyOdString(str);
    }
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct IcString
{
    private long m_value;

    [SpecialName]
    public unsafe static void Release(IcString* str)
    {
        Module1.DestroyIcString(str);
    }
}
