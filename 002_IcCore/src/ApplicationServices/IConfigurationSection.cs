/*
 * Contract for a nested, name-keyed settings section whose properties are read with a caller-given
 * default and written as plain objects. Its subsections are checked, created, opened or deleted by
 * name and come back as further sections of the same type.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace LanlaZa.ApplicationServices
{
    public interface IConfigurationSection : IDisposable
    {
        // Methods
        void Close();
        /// <summary>
        /// U1 marshals the bool as a single byte across the interop boundary, and the same applies
        /// to ContainsSubsection and IsReadOnly.
        /// </summary>
        [return: MarshalAs(UnmanagedType.U1)]
        bool Contains(string name);
        [return: MarshalAs(UnmanagedType.U1)]
        bool ContainsSubsection(string name);
        IConfigurationSection CreateSubsection(string name);
        void Delete(string name);
        void DeleteSubsection(string name);
        IConfigurationSection OpenSubsection(string name);
        object ReadProperty(string name, object defaultValue);
        void WriteProperty(string name, object value);

        // Properties
        bool IsReadOnly { [return: MarshalAs(UnmanagedType.U1)] get; }
    }
}
