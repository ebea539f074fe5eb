namespace Teigha.ComponentModel;

using System.ComponentModel;

/// <summary>
/// Describes the properties of a wrapper class T to designers and property grids, by reflection.
/// </summary>
public class TypeDescriptionProvider<T> : TypeDescriptionProvider
{
    /// <summary>
    /// Chains to the provider registered for object, so anything not overridden falls back to
    /// default reflection.
    /// </summary>
    public TypeDescriptionProvider()
        : base(TypeDescriptor.GetProvider(typeof(object)))
    {
    }
}
