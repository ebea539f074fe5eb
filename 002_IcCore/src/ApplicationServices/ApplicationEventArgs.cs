using System;
using Teigha.Geometry;

namespace LanlaZa.ApplicationServices
{
    /// <summary>
    /// Immutable: each of these argument classes fixes its values in the constructor.
    /// </summary>
    public sealed class BeginDoubleClickEventArgs : EventArgs
    {
        public BeginDoubleClickEventArgs(Point3d location)
        {
            Location = location;
        }

        /// <summary>The point that was double-clicked.</summary>
        public Point3d Location { get; }
    }

    /// <summary>
    /// Carries only the name. The value can be read with Application.GetSystemVariable.
    /// </summary>
    public sealed class SystemVariableChangingEventArgs : EventArgs
    {
        public SystemVariableChangingEventArgs(string name)
        {
            Name = name;
        }

        public string Name { get; }
    }

    public sealed class SystemVariableChangedEventArgs : EventArgs
    {
        public SystemVariableChangedEventArgs(bool changed, string name)
        {
            Changed = changed;
            Name = name;
        }

        /// <summary>Whether the value was changed.</summary>
        public bool Changed { get; }
        public string Name { get; }
    }

    /// <summary>
    /// Holds only the first line, not the whole expression.
    /// </summary>
    public sealed class LispWillStartEventArgs : EventArgs
    {
        public LispWillStartEventArgs(string firstLine)
        {
            FirstLine = firstLine;
        }

        /// <summary>The first line of the Lisp expression about to be evaluated.</summary>
        public string FirstLine { get; }
    }
}
