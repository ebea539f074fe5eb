// Stand-in for the CAD program's documents (not rebuilt): the drawings open in the host, each with its database.
namespace Host;

using System.Collections.Generic;

public class DbDatabase : RxObject
{
    public DbDatabase()
        : base("AcDbDatabase")
    {
    }

    public List<DbEntity> Entities { get; } = new List<DbEntity>();
}

public class HostDocument : RxObject
{
    public HostDocument(string name)
        : base("IcApDocument")
    {
        Name = name;
    }

    public string Name { get; }

    public DbDatabase Database { get; } = new DbDatabase();
}

/// <summary>The CAD program itself: its open drawings, the current one first opened.</summary>
public static class HostApplication
{
    public static List<HostDocument> Documents { get; } = new List<HostDocument>();

    public static HostDocument Current { get; set; }

    /// <summary>The system variables, by upper-case name.</summary>
    public static Dictionary<string, object> SystemVariables { get; } = new Dictionary<string, object>
    {
        ["CPROFILE"] = "<<Unnamed Profile>>",
        ["LUNITS"] = (short)2,
        ["LUPREC"] = (short)4,
        ["AUNITS"] = (short)0,
        ["AUPREC"] = (short)0,
        ["PICKBOX"] = (short)3,
        ["FILEDIA"] = (short)0,
    };

    private static int s_opened;

    /// <summary>Opens a drawing; a new one gets the next DrawingN.dwg name.</summary>
    public static HostDocument Open(string name = null)
    {
        var doc = new HostDocument(name ?? "Drawing" + (s_opened + 1) + ".dwg");
        s_opened++;
        Documents.Add(doc);
        Current = doc;
        return doc;
    }

    public static void Close(HostDocument doc)
    {
        Documents.Remove(doc);
        if (Current == doc)
            Current = Documents.Count > 0 ? Documents[Documents.Count - 1] : null;
    }
}
