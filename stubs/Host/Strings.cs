// Stand-in for the DWG engine's OdString (not rebuilt): the 8-byte OdString slot holds a pointer to a
// zero-terminated UTF-16 buffer from Memory, or null for the empty string.
namespace Host;

using System;

public static unsafe class Strings
{
    public static string Get(void* slot) => *(char**)slot == null ? "" : new string(*(char**)slot);

    public static void Set(void* slot, string value)
    {
        Free(slot);
        char* chars = (char*)Memory.Alloc((ulong)(value.Length + 1) * 2);
        for (int i = 0; i < value.Length; i++)
            chars[i] = value[i];
        *(char**)slot = chars;
    }

    public static void Free(void* slot)
    {
        Memory.Free(*(char**)slot);
        *(char**)slot = null;
    }

    /// <summary>The characters of the string; an empty string has a buffer of its own once asked.</summary>
    public static char* Chars(void* slot)
    {
        if (*(char**)slot == null)
            Set(slot, "");
        return *(char**)slot;
    }
}
