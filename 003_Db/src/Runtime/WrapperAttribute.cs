namespace Teigha.Runtime;

using System;

/// <summary>
/// Names the engine class that a managed class wraps; RXObject.Create picks the managed class by it.
/// </summary>
[AttributeUsage(AttributeTargets.Class, AllowMultiple = false, Inherited = false)]
public sealed class WrapperAttribute : Attribute
{
    /// <summary>
    /// The name is matched exactly against the engine class names that RXObject.Create walks.
    /// </summary>
    public WrapperAttribute(string wrappedClass)
    {
        WrappedClass = wrappedClass;
    }

    public string WrappedClass { get; }
}
