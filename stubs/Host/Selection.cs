// Stand-in for the CAD program's entity picks and selection sets (not rebuilt): finds the current drawing's entities by their geometry in plan (XY), PICKBOX, a filter on type (0) and layer (8), and locked layers.
namespace Host;

using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Text.RegularExpressions;

/// <summary>What a selection found: each entity with the method that selected it.</summary>
public sealed class SelectionResult : RxObject
{
    public SelectionResult()
        : base("IcDwgSelectionSetResultInterface")
    {
    }

    public List<(DbEntity Entity, int Method)> Picks { get; } = new List<(DbEntity Entity, int Method)>();
}

public static unsafe class Selection
{
    // selection methods, numbered as the program's selection-set methods; Keyword: added by the keyword callback
    public const int Pick = 0, Window = 1, Crossing = 2, All = 6, WindowPolygon = 7, CrossingPolygon = 8, Fence = 9, Keyword = -1;

    /// <summary>The callback told of a keyword typed at a selection prompt: it gives the ids (OdDbStub pointers) to add, or a message.</summary>
    public static ulong KeywordCallback = (ulong)(delegate*<string, out string, IntPtr[]>)&NoKeywordAnswer;

    private static IntPtr[] NoKeywordAnswer(string keyword, out string message)
    {
        message = "*Invalid selection*";
        return null;
    }

    private static readonly ConditionalWeakTable<DbDatabase, HashSet<string>> s_locked = new ConditionalWeakTable<DbDatabase, HashSet<string>>();

    /// <summary>The names of a drawing's locked layers.</summary>
    public static ISet<string> LockedLayers(DbDatabase database) =>
        s_locked.GetValue(database, d => new HashSet<string>(StringComparer.OrdinalIgnoreCase));

    private static bool IsLocked(DbEntity entity) => LockedLayers(HostApplication.Current.Database).Contains(entity.Layer);

    /// <summary>
    /// Asks for a point on an entity (or picks at the given point without asking) until one is picked; an entity on a
    /// locked layer is refused unless allowed. Other statuses are those of the point prompt; nothing at a given point is Error.
    /// </summary>
    public static int PickEntity(string prompt, int flags, string keywords, string defaultKeyword, Point3? given, bool allowLocked, out DbEntity entity, out Point3 point, out string text)
    {
        while (true)
        {
            entity = null;
            text = null;
            point = given ?? default;
            int status = given != null ? Prompts.OK : Prompts.GetPoint(prompt, flags, keywords, defaultKeyword, out point, out text);
            if (status != Prompts.OK)
                return status;
            entity = At(point, false).FirstOrDefault();
            if (entity != null && (allowLocked || !IsLocked(entity)))
                return Prompts.OK;
            if (given != null)
                return Prompts.Error;
            CommandLine.Output.WriteLine(entity == null ? "Nothing selected." : "Object is on a locked layer.");
        }
    }

    /// <summary>
    /// Selects the current drawing's entities that pass the filter: mode X all, W/C window/crossing between two corners,
    /// WP/CP window/crossing polygon, F fence; otherwise asks for points until an empty line, each picking what is under it,
    /// with the mode's controls :S (one pick), :L (no locked layers), :E (all in the pick box). Empty is Error, end of input Cancel.
    /// </summary>
    public static int Select(string mode, Point3[] points, KeyValuePair<short, object>[] filter, string prompt, string keywords, out SelectionResult result)
    {
        result = new SelectionResult();
        IEnumerable<DbEntity> entities = HostApplication.Current.Database.Entities.Where(e => !e.IsErased && Passes(e, filter));
        switch (mode)
        {
            case "X":
                result.Picks.AddRange(entities.Select(e => (e, All)));
                break;
            case "W":
            case "C":
                Point3 a = points[0], b = points[1];
                Point3[] box = { a, new Point3(b.X, a.Y, 0), b, new Point3(a.X, b.Y, 0) };
                result.Picks.AddRange(entities.Where(e => mode == "W" ? Within(e, box) : Crosses(e, box, true)).Select(e => (e, mode == "W" ? Window : Crossing)));
                break;
            case "WP":
                result.Picks.AddRange(entities.Where(e => Within(e, points)).Select(e => (e, WindowPolygon)));
                break;
            case "CP":
                result.Picks.AddRange(entities.Where(e => Crosses(e, points, true)).Select(e => (e, CrossingPolygon)));
                break;
            case "F":
                result.Picks.AddRange(entities.Where(e => Crosses(e, points, false)).Select(e => (e, Fence)));
                break;
            default:
                if (!Ask(mode ?? "", filter, prompt, keywords, result))
                    return Prompts.Cancel;
                break;
        }
        return result.Picks.Count > 0 ? Prompts.OK : Prompts.Error;
    }

    private static bool Ask(string controls, KeyValuePair<short, object>[] filter, string prompt, string keywords, SelectionResult result)
    {
        while (true)
        {
            string line = CommandLine.ReadLine(prompt)?.Trim();
            if (line == null)
                return false;
            if (line.Length == 0)
                return true;
            if (Prompts.MatchKeyword(keywords, line) is string global)
            {
                IntPtr[] ids = ((delegate*<string, out string, IntPtr[]>)KeywordCallback)(global, out string message);
                if (message != null)
                    CommandLine.Output.WriteLine(message);
                result.Picks.AddRange((ids ?? new IntPtr[0]).Select(id => ((DbEntity)((DbStub)Objects.Get(id)).Object, Keyword)));
                continue;
            }
            if (!CommandLine.TryParsePoint(line, out Point3 point))
            {
                CommandLine.Output.WriteLine("*Invalid selection*");
                continue;
            }
            List<DbEntity> found = At(point, controls.Contains(":E")).Where(e => Passes(e, filter)).ToList();
            int locked = controls.Contains(":L") ? found.RemoveAll(IsLocked) : 0;
            CommandLine.Output.WriteLine(found.Count + " found" + (locked > 0 ? ", " + locked + " on a locked layer" : ""));
            result.Picks.AddRange(found.Select(e => (e, Pick)));
            if (controls.Contains(":S") && found.Count > 0)
                return true;
        }
    }

    /// <summary>The entities in the pick box around the point (PICKBOX pixels, a pixel being a drawing unit here), nearest first; all or the nearest.</summary>
    private static IEnumerable<DbEntity> At(Point3 p, bool all)
    {
        double h = Convert.ToDouble(HostApplication.SystemVariables["PICKBOX"]);
        Point3[] box = { new Point3(p.X - h, p.Y - h, 0), new Point3(p.X + h, p.Y - h, 0), new Point3(p.X + h, p.Y + h, 0), new Point3(p.X - h, p.Y + h, 0) };
        IEnumerable<DbLine> lines = HostApplication.Current.Database.Entities.OfType<DbLine>().Where(e => !e.IsErased && Crosses(e, box, true))
            .OrderBy(l => Distance(p, l.Start, l.End));
        return all ? lines : lines.Take(1);
    }

    // Only a line has geometry the stand-in selects by; other entities are selected by X alone.
    private static bool Within(DbEntity e, Point3[] polygon) =>
        e is DbLine l && Inside(polygon, l.Start) && Inside(polygon, l.End) && !CrossesEdges(l, polygon, true);

    private static bool Crosses(DbEntity e, Point3[] polygon, bool closed) =>
        e is DbLine l && (closed && (Inside(polygon, l.Start) || Inside(polygon, l.End)) || CrossesEdges(l, polygon, closed));

    private static bool CrossesEdges(DbLine l, Point3[] points, bool closed)
    {
        for (int i = 0; i + 1 < points.Length || closed && i < points.Length; i++)
        {
            if (Intersect(l.Start, l.End, points[i], points[(i + 1) % points.Length]))
                return true;
        }
        return false;
    }

    private static double Cross(Point3 o, Point3 a, Point3 b) => (a.X - o.X) * (b.Y - o.Y) - (a.Y - o.Y) * (b.X - o.X);

    // Whether the segments ab and cd meet (touching counts).
    private static bool Intersect(Point3 a, Point3 b, Point3 c, Point3 d)
    {
        double d1 = Cross(c, d, a), d2 = Cross(c, d, b), d3 = Cross(a, b, c), d4 = Cross(a, b, d);
        if ((d1 > 0 && d2 < 0 || d1 < 0 && d2 > 0) && (d3 > 0 && d4 < 0 || d3 < 0 && d4 > 0))
            return true;
        return d1 == 0 && OnSegment(c, d, a) || d2 == 0 && OnSegment(c, d, b) || d3 == 0 && OnSegment(a, b, c) || d4 == 0 && OnSegment(a, b, d);
    }

    private static bool OnSegment(Point3 a, Point3 b, Point3 p) =>
        Math.Min(a.X, b.X) <= p.X && p.X <= Math.Max(a.X, b.X) && Math.Min(a.Y, b.Y) <= p.Y && p.Y <= Math.Max(a.Y, b.Y);

    // Even-odd rule.
    private static bool Inside(Point3[] polygon, Point3 p)
    {
        bool inside = false;
        for (int i = 0, j = polygon.Length - 1; i < polygon.Length; j = i++)
        {
            Point3 a = polygon[i], b = polygon[j];
            if ((a.Y > p.Y) != (b.Y > p.Y) && p.X < (b.X - a.X) * (p.Y - a.Y) / (b.Y - a.Y) + a.X)
                inside = !inside;
        }
        return inside;
    }

    private static double Distance(Point3 p, Point3 a, Point3 b)
    {
        double dx = b.X - a.X, dy = b.Y - a.Y, len = dx * dx + dy * dy;
        double t = len == 0 ? 0 : Math.Max(0, Math.Min(1, ((p.X - a.X) * dx + (p.Y - a.Y) * dy) / len));
        return Math.Sqrt(Math.Pow(p.X - a.X - t * dx, 2) + Math.Pow(p.Y - a.Y - t * dy, 2));
    }

    private static readonly Dictionary<string, string> s_dxfNames = new Dictionary<string, string>
    {
        ["AcDbTable"] = "ACAD_TABLE",
        ["AcDbPolyline"] = "LWPOLYLINE",
        ["AcDbBlockReference"] = "INSERT",
    };

    /// <summary>Whether the entity passes every filter value: type (0, its DXF name) and layer (8), each a wild-card pattern.</summary>
    private static bool Passes(DbEntity e, KeyValuePair<short, object>[] filter)
    {
        foreach (KeyValuePair<short, object> value in filter ?? new KeyValuePair<short, object>[0])
        {
            string name = value.Key == 0 ? (s_dxfNames.TryGetValue(e.ClassName, out string dxf) ? dxf : e.ClassName.Substring(4).ToUpperInvariant())
                : value.Key == 8 ? e.Layer : throw new NotImplementedException("Selection: filter group code " + value.Key);
            if (!Matches(name, Convert.ToString(value.Value)))
                return false;
        }
        return true;
    }

    // Wild-card match without case: patterns separated by ',', '~' first negates; '*' any text, '?' one character, '#' a digit, '@' a letter.
    private static bool Matches(string text, string patterns) =>
        patterns.Split(',').Any(p =>
        {
            bool not = p.StartsWith("~");
            string regex = Regex.Escape(not ? p.Substring(1) : p).Replace("\\*", ".*").Replace("\\?", ".").Replace("\\#", "[0-9]").Replace("@", "[A-Za-z]");
            return Regex.IsMatch(text, "^" + regex + "$", RegexOptions.IgnoreCase) != not;
        });
}
