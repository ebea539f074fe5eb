namespace Teigha.DatabaseServices;

using System;
using Runtime;

public abstract partial class HostApplicationServices
{
    /// <summary>
    /// Makes the engine services of a host's subclass: the engine calls this object's virtual members through them.
    /// </summary>
    protected unsafe HostApplicationServices()
        : this(new IntPtr(OdDbHostAppServices.createObject()), true)
    {
        // The bridge is registered only after this(...) has created the engine object, and from
        // then on engine calls reach this subclass's overrides.
        OdDbHostAppServices.setBridge(GetImpObj(), new HostAppServicesBridge(this));
    }

    private static HostApplicationServices _Current;

    /// <summary>
    /// The services the engine calls; setting them hands a host's subclass to the engine, and reading gives it back
    /// while the engine calls it.
    /// </summary>
    public static unsafe HostApplicationServices Current
    {
        get
        {
            IntPtr current = (IntPtr)OdDbHostAppServices.current();
            // Returns the cached managed instance only while the engine still points at it.
            // Otherwise it returns a new wrapper, made with false, around whatever the engine now
            // holds.
            return _Current?.UnmanagedObject == current ? _Current : (HostApplicationServices)RXObject.Create(current, false);
        }
        set
        {
            // value must be non-null, since GetImpObj is called on it before it is cached.
            OdDbHostAppServices.setCurrent(value.GetImpObj());
            _Current = value;
        }
    }

    /// <summary>
    /// The engine's side of a managed subclass: forwards the engine's calls to its virtual members.
    /// </summary>
    private sealed class HostAppServicesBridge : Host.IHostAppServicesBridge
    {
        private readonly HostApplicationServices m_services;

        internal HostAppServicesBridge(HostApplicationServices services)
        {
            m_services = services;
        }

        public string FindFile(string fileName, Host.DbDatabase database, int hint) =>
            m_services.FindFile(fileName, database == null ? null : (Database)RXObject.Create(database.Pointer, false), (FindFileHint)hint);

        public Host.IProgressMeter NewProgressMeter()
        {
            ProgressMeter meter = m_services.NewProgressMeter();
            // When a host returns no meter, the engine gets null rather than a bridge around null.
            return meter == null ? null : new ProgressMeterBridge(meter);
        }
    }

    private sealed class ProgressMeterBridge : Host.IProgressMeter
    {
        private readonly ProgressMeter m_meter;

        internal ProgressMeterBridge(ProgressMeter meter)
        {
            m_meter = meter;
        }

        public void Start(string displayString) => m_meter.Start(displayString);
        public void SetLimit(int max) => m_meter.SetLimit(max);
        public void MeterProgress() => m_meter.MeterProgress();
        public void Stop() => m_meter.Stop();
    }
}
