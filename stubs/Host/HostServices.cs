// Stand-in for the DWG engine's host application services (not rebuilt): the engine asks its current services to find
// files and to give it a progress meter; a host hands in its own services through a bridge the engine calls.
namespace Host;

using System.IO;

/// <summary>What the engine asks of the host's own services.</summary>
public interface IHostAppServicesBridge
{
    string FindFile(string fileName, DbDatabase database, int hint);
    IProgressMeter NewProgressMeter();
}

public interface IProgressMeter
{
    void Start(string displayString);
    void SetLimit(int max);
    void MeterProgress();
    void Stop();
}

public class HostAppServices : RxObject
{
    public HostAppServices()
        : base("AcDbHostApplicationServices")
    {
    }

    /// <summary>The services the engine calls.</summary>
    public static HostAppServices Current { get; set; } = new HostAppServices();

    public IHostAppServicesBridge Bridge { get; set; }

    /// <summary>The host's answer, or the engine's own: the full path of a file that exists, else "".</summary>
    public string FindFile(string fileName, DbDatabase database, int hint)
    {
        if (Bridge != null)
            return Bridge.FindFile(fileName, database, hint);
        return File.Exists(fileName) ? Path.GetFullPath(fileName) : "";
    }

    /// <summary>Audits a drawing's entities, metering each; returns the number of erased entities found.</summary>
    public int Audit(DbDatabase database)
    {
        IProgressMeter meter = Bridge?.NewProgressMeter();
        meter?.Start("Auditing " + database.Entities.Count + " entities");
        meter?.SetLimit(database.Entities.Count);
        int erased = 0;
        foreach (DbEntity entity in database.Entities)
        {
            if (entity.IsErased)
                erased++;
            meter?.MeterProgress();
        }
        meter?.Stop();
        return erased;
    }
}
