// Stand-in for the DWG engine's render settings traits (not rebuilt): the traits object that a render settings object
// sets its attributes into keeps each value under its name; a value never set reads as zero.
namespace Host;

using System.Collections.Generic;

public sealed class GiMentalRayRenderSettingsTraits : RxObject
{
    private readonly Dictionary<string, object> m_values = new Dictionary<string, object>();

    public GiMentalRayRenderSettingsTraits()
        : base("OdGiMentalRayRenderSettingsTraits2")
    {
    }

    public T Get<T>(string name) => m_values.TryGetValue(name, out object value) ? (T)value : default;

    public void Set<T>(string name, T value) => m_values[name] = value;
}
