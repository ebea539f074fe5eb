// Stand-in for the DWG engine's runtime classes (not rebuilt): every engine object knows its class by name;
// classes form the engine's hierarchy, and each object or class is handed out as one pointer.
namespace Host;

using System;
using System.Collections.Generic;

public class RxObject
{
    private IntPtr m_pointer;

    public RxObject(string className)
    {
        ClassName = className;
    }

    public string ClassName { get; }

    public RxClass Class => RxClass.Get(ClassName);

    /// <summary>The one pointer under which the engine hands this object out.</summary>
    public IntPtr Pointer
    {
        get
        {
            if (m_pointer == IntPtr.Zero)
                m_pointer = Objects.Wrap(this);
            return m_pointer;
        }
    }

    /// <summary>The engine's reference count: one for the creator, one more for each holder that adds a reference.</summary>
    public int RefCount { get; private set; } = 1;

    public void AddRef() => RefCount++;

    /// <summary>A copy of this engine object under a pointer of its own (OdRxObject::clone).</summary>
    public RxObject Duplicate()
    {
        var copy = (RxObject)MemberwiseClone();
        copy.m_pointer = IntPtr.Zero;
        copy.RefCount = 1;
        return copy;
    }

    /// <summary>Drops one reference; the last one frees the pointer (the engine object is deleted).</summary>
    public void Release()
    {
        if (--RefCount > 0)
            return;
        OnDeleting();
        Objects.Release(m_pointer);
        m_pointer = IntPtr.Zero;
    }

    /// <summary>Called as the last reference goes, before the object is deleted.</summary>
    protected virtual void OnDeleting()
    {
    }
}

public sealed class RxClass : RxObject
{
    private static readonly Dictionary<string, string> s_parents = new Dictionary<string, string>
    {
        ["AcRxClass"] = "AcRxObject",
        ["AcDbObject"] = "AcRxObject",
        ["AcDbEntity"] = "AcDbObject",
        ["AcDbCurve"] = "AcDbEntity",
        ["AcDbLine"] = "AcDbCurve",
        ["AcDbPolyline"] = "AcDbCurve",
        ["AcDbDimension"] = "AcDbEntity",
        ["AcDbBlockReference"] = "AcDbEntity",
        ["AcDbTable"] = "AcDbBlockReference",
        ["AcDb2LineAngularDimension"] = "AcDbDimension",
        ["AcDb3PointAngularDimension"] = "AcDbDimension",
        ["AcDbAlignedDimension"] = "AcDbDimension",
        ["AcDbArcDimension"] = "AcDbDimension",
        ["AcDbDiametricDimension"] = "AcDbDimension",
        ["AcDbOrdinateDimension"] = "AcDbDimension",
        ["AcDbRadialDimension"] = "AcDbDimension",
        ["AcDbRotatedDimension"] = "AcDbDimension",
        ["AcDbBody"] = "AcDbEntity",
        ["AcDbMText"] = "AcDbEntity",
        ["AcDbSurface"] = "AcDbEntity",
        ["AcDbExtrudedSurface"] = "AcDbSurface",
        ["AcDbLoftedSurface"] = "AcDbSurface",
        ["AcDbPlaneSurface"] = "AcDbSurface",
        ["AcDbRevolvedSurface"] = "AcDbSurface",
        ["AcDbField"] = "AcDbObject",
        ["AcDbTableStyle"] = "AcDbObject",
        ["AcDbRenderSettings"] = "AcDbObject",
        ["AcDbMentalRayRenderSettings"] = "AcDbRenderSettings",
        ["OdGiDrawableTraits"] = "AcRxObject",
        ["OdGiNonEntityTraits"] = "OdGiDrawableTraits",
        ["OdGiRenderSettingsTraits"] = "OdGiNonEntityTraits",
        ["OdGiMentalRayRenderSettingsTraits"] = "OdGiRenderSettingsTraits",
        ["OdGiMentalRayRenderSettingsTraits2"] = "OdGiMentalRayRenderSettingsTraits",
        ["AcDbHostApplicationServices"] = "AcRxObject",
        ["AcDbObjectReactor"] = "AcRxObject",
    };
    private static readonly Dictionary<string, RxClass> s_classes = new Dictionary<string, RxClass>();

    private RxClass(string name)
        : base("AcRxClass")
    {
        Name = name;
    }

    public string Name { get; }

    public RxClass Parent => s_parents.TryGetValue(Name, out string parent) ? Get(parent) : null;

    /// <summary>The class of each DWG object type number.</summary>
    private static readonly Dictionary<int, string> s_dwgClasses = new Dictionary<int, string>
    {
        [1] = "AcDbText", [7] = "AcDbBlockReference", [10] = "AcDb2dVertex", [15] = "AcDb2dPolyline", [17] = "AcDbArc",
        [18] = "AcDbCircle", [19] = "AcDbLine", [20] = "AcDbOrdinateDimension", [21] = "AcDbRotatedDimension",
        [22] = "AcDbAlignedDimension", [23] = "AcDb3PointAngularDimension", [24] = "AcDb2LineAngularDimension",
        [25] = "AcDbRadialDimension", [26] = "AcDbDiametricDimension", [27] = "AcDbPoint", [31] = "AcDbSolid",
        [33] = "AcDbShape", [35] = "AcDbEllipse", [36] = "AcDbSpline", [37] = "AcDbRegion", [38] = "AcDb3dSolid",
        [39] = "AcDbBody", [40] = "AcDbRay", [42] = "AcDbDictionary", [44] = "AcDbMText", [48] = "AcDbBlockTable",
        [49] = "AcDbBlockTableRecord", [50] = "AcDbLayerTable", [51] = "AcDbLayerTableRecord", [52] = "AcDbTextStyleTable",
        [53] = "AcDbTextStyleTableRecord", [56] = "AcDbLinetypeTable", [57] = "AcDbLinetypeTableRecord",
        [60] = "AcDbViewTable", [61] = "AcDbViewTableRecord", [62] = "AcDbUCSTable", [63] = "AcDbUCSTableRecord",
        [64] = "AcDbViewportTable", [65] = "AcDbViewportTableRecord", [66] = "AcDbRegAppTable",
        [67] = "AcDbRegAppTableRecord", [68] = "AcDbDimStyleTable", [69] = "AcDbDimStyleTableRecord",
        [73] = "AcDbMlineStyle", [77] = "AcDbPolyline", [82] = "AcDbLayout",
    };

    public static RxClass OfDwgType(int dwgType) => Get(s_dwgClasses[dwgType]);

    public static RxClass Get(string name)
    {
        if (!s_classes.TryGetValue(name, out RxClass cls))
            s_classes[name] = cls = new RxClass(name);
        return cls;
    }

    public bool IsDerivedFrom(RxClass other)
    {
        for (RxClass c = this; c != null; c = c.Parent)
        {
            if (c == other)
                return true;
        }
        return false;
    }
}
