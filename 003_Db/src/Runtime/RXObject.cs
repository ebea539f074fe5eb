namespace Teigha.Runtime;

using System;
using System.Collections.Generic;
using System.Reflection;
using System.Runtime.InteropServices;

/// <summary>
/// Base class of the wrappers of engine runtime objects.
/// </summary>
[Wrapper("AcRxObject")]
public abstract class RXObject : DisposableWrapper
{
    private static Dictionary<string, Type> s_wrappers;

    protected internal RXObject(IntPtr unmanagedObjPtr, [MarshalAs(UnmanagedType.U1)] bool autoDelete)
        : base(unmanagedObjPtr, autoDelete)
    {
    }

    internal unsafe OdRxObject* GetImpObj() => (OdRxObject*)UnmanagedObject.ToPointer();

    /// <summary>
    /// The engine class of this object.
    /// </summary>
    public unsafe RXClass GetRXClass()
    {
        // autoDelete is false, so the returned wrapper is not meant to delete the engine's class
        // object.
        RXClass ret = new RXClass((IntPtr)OdRxObject.isA(GetImpObj()), false);
        // This keeps the wrapper reachable until isA has returned, so it cannot be collected while
        // the native call still uses its pointer.
        GC.KeepAlive(this);
        return ret;
    }

    /// <summary>
    /// The engine class that the managed type wraps, or null when it wraps none.
    /// </summary>
    public static unsafe RXClass GetClass(Type type)
    {
        // Only a [Wrapper] on the type itself counts. A subclass without one of its own gives
        // null.
        WrapperAttribute wrapper = type.GetCustomAttribute<WrapperAttribute>(false);
        return wrapper == null ? null : new RXClass((IntPtr)OdRxClass.desc(wrapper.WrappedClass), false);
    }

    /// <summary>
    /// Wraps an engine object in the managed class whose [Wrapper] names its engine class, or the nearest base class that has one.
    /// </summary>
    public static unsafe DisposableWrapper Create(IntPtr unmanagedPointer, [MarshalAs(UnmanagedType.U1)] bool autoDelete)
    {
        // A null engine pointer gives null rather than an exception.
        if (unmanagedPointer == IntPtr.Zero)
            return null;
        // The loop walks from the object's own class up through its parents, so the most derived
        // class with a registered wrapper wins.
        for (OdRxClass* cls = OdRxObject.isA((OdRxObject*)unmanagedPointer.ToPointer()); cls != null; cls = OdRxClass.myParent(cls))
        {
            if (Wrappers.TryGetValue(OdRxClass.name(cls), out Type type))
                return (DisposableWrapper)Activator.CreateInstance(type, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, new object[] { unmanagedPointer, autoDelete }, null);
        }
        throw new Exception(ErrorStatus.WrongObjectType);
    }

    private static Dictionary<string, Type> Wrappers
    {
        get
        {
            if (s_wrappers == null)
            {
                var wrappers = new Dictionary<string, Type>();
                // The handler is hooked before the scan, so assemblies loaded later, even during
                // the scan, are added too. The ContainsKey test below skips repeats.
                AppDomain.CurrentDomain.AssemblyLoad += (sender, args) => AddWrappers(wrappers, args.LoadedAssembly);
                foreach (Assembly assembly in AppDomain.CurrentDomain.GetAssemblies())
                    AddWrappers(wrappers, assembly);
                // The field is set only after the first scan has finished filling the dictionary.
                s_wrappers = wrappers;
            }
            return s_wrappers;
        }
    }

    private static void AddWrappers(Dictionary<string, Type> wrappers, Assembly assembly)
    {
        if (wrappers == null || assembly.IsDynamic)
            return;
        Type[] types;
        try
        {
            types = assembly.GetTypes();
        }
        catch (ReflectionTypeLoadException e)
        {
            // On a partial load, this array holds null for each type that failed to load, hence
            // the null test below.
            types = e.Types;
        }
        lock (wrappers)
        {
            foreach (Type type in types)
            {
                WrapperAttribute wrapper;
                try
                {
                    // Abstract types are skipped because Activator cannot instantiate them.
                    if (type == null || type.IsAbstract || !typeof(DisposableWrapper).IsAssignableFrom(type))
                        continue;
                    wrapper = type.GetCustomAttribute<WrapperAttribute>(false);
                }
                catch (TypeLoadException)
                {
                    continue; // a type whose framework is missing here (WPF under Mono) wraps nothing that can be made
                }
                // The first type registered for an engine class name keeps it; later assemblies
                // cannot replace it.
                if (wrapper != null && !wrappers.ContainsKey(wrapper.WrappedClass))
                    wrappers[wrapper.WrappedClass] = type;
            }
        }
    }
}

/// <summary>
/// Wraps an engine runtime class.
/// </summary>
[Wrapper("AcRxClass")]
public sealed class RXClass : RXObject
{
    internal RXClass(IntPtr unmanagedObjPtr, [MarshalAs(UnmanagedType.U1)] bool autoDelete)
        : base(unmanagedObjPtr, autoDelete)
    {
    }

    public unsafe string Name
    {
        get
        {
            string ret = OdRxClass.name((OdRxClass*)UnmanagedObject.ToPointer());
            GC.KeepAlive(this);
            return ret;
        }
    }
}
