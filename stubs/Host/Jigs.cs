// Stand-in for the CAD program's dragging (not rebuilt): a drag asks for points at the command line; each typed point
// (or value) is a sample that the jig's sampler takes, followed by its update and drawing. An empty line ends the drag at
// the last sample, a keyword ends it with the keyword, the end of input cancels it.
namespace Host;

using System;
using System.Globalization;

/// <summary>The CAD program's jig (AcEdJig): a module derives from it and gives the sampler, the update and the drawing.</summary>
public abstract class DragJig : RxObject
{
    // DragStatus codes: normal, no change, cancel, null input; the keywords are 1, 2, ...
    public const int Normal = 0, NoChange = -6, Cancel = -4, Null = -1;

    protected DragJig()
        : base("IcEdJig")
    {
    }

    /// <summary>Whether a drag is under way.</summary>
    public static bool IsDragging { get; private set; }

    /// <summary>How often the dragged graphics were drawn.</summary>
    public int Draws { get; private set; }

    private object m_last;
    private bool m_begun, m_ended;
    private int m_endStatus;
    private string m_typed;

    /// <summary>Acquires the next sample through one of the Acquire* calls; Normal, NoChange or Cancel.</summary>
    public abstract int Sampler();

    /// <summary>Brings the dragged graphics up to date with the sample; false when there is nothing to draw.</summary>
    public abstract bool Update();

    /// <summary>Draws the dragged graphics through the drawing context; false when the viewport draw is wanted too.</summary>
    public virtual bool WorldDraw(RxObject worldDraw) => true;

    /// <summary>Draws the dragged graphics of one viewport, when the world draw asked for it.</summary>
    public virtual void ViewportDraw(RxObject viewportDraw)
    {
    }

    /// <summary>The offset of the dragged graphics, told when the drag ends; null when the drag has none.</summary>
    protected virtual Point3? Offset => null;

    /// <summary>Drags until a sample ends it: the DragStatus of that sample, or Cancel when the sampler cancels.</summary>
    public int Drag()
    {
        m_last = null;
        m_begun = m_ended = false;
        int status = Cancel;
        var draw = new RxObject("OdGiWorldDraw");
        var viewportDraw = new RxObject("OdGiViewportDraw");
        IsDragging = true;
        try
        {
            while (true)
            {
                int sampled = Sampler();
                if (m_ended)
                    return status = m_endStatus;
                if (sampled == Cancel)
                    return status = Cancel;
                if (sampled == Normal && Update())
                {
                    if (!WorldDraw(draw))
                        ViewportDraw(viewportDraw);
                    Draws++;
                }
            }
        }
        finally
        {
            IsDragging = false;
            draw.Release();
            viewportDraw.Release();
            if (m_begun)
            {
                int code = status == Normal ? Prompts.OK : status == Null ? Prompts.None : status > 0 ? Prompts.Keyword : Prompts.Cancel;
                HostEditor.DragEnded(code, m_last as Point3?, Offset);
            }
        }
    }

    public int AcquirePoint(string prompt, int flags, string keywords, out Point3 value) =>
        Acquire(prompt, flags, keywords, "Point or option keyword required.", (string s, out Point3 p) => CommandLine.TryParsePoint(s, out p), out value);

    /// <summary>A distance: a number, or a point giving its distance from the base point.</summary>
    public int AcquireDistance(string prompt, int flags, string keywords, Point3? basePoint, out double value) =>
        Acquire(prompt, flags, keywords, "Requires numeric distance or second point.", (string s, out double d) =>
        {
            if (basePoint == null || !CommandLine.TryParsePoint(s, out Point3 p))
                return double.TryParse(s, NumberStyles.Float, CultureInfo.InvariantCulture, out d);
            Point3 v = p - basePoint.Value;
            d = Math.Sqrt(v.X * v.X + v.Y * v.Y + v.Z * v.Z);
            return true;
        }, out value);

    /// <summary>An angle in radians: typed in degrees, or a point giving the direction from the base point.</summary>
    public int AcquireAngle(string prompt, int flags, string keywords, Point3? basePoint, out double value) =>
        Acquire(prompt, flags, keywords, "Requires numeric angle or second point.", (string s, out double a) =>
        {
            // A typed number is always read as degrees here, whereas AutoCAD reads a typed angle
            // in the drawing's current angle units (AUNITS).
            if (basePoint != null && CommandLine.TryParsePoint(s, out Point3 p))
                a = Math.Atan2(p.Y - basePoint.Value.Y, p.X - basePoint.Value.X);
            else if (double.TryParse(s, NumberStyles.Float, CultureInfo.InvariantCulture, out a))
                a *= Math.PI / 180.0;
            else
                return false;
            return true;
        }, out value);

    public int AcquireString(string prompt, int flags, string keywords, out string value) =>
        Acquire(prompt, flags, keywords, null, (string s, out string t) => { t = s; return true; }, out value);

    private delegate bool Parser<T>(string text, out T value);

    // One sample: a value the parser takes and flags 2 and 4 do not refuse (Normal), or the end of the drag: an empty
    // line (Normal at the last sample, else Null unless flag 1 refuses it), a keyword (its number), the end of input (Cancel).
    private int Acquire<T>(string prompt, int flags, string keywords, string required, Parser<T> parse, out T value)
    {
        if (!m_begun)
        {
            m_begun = true;
            HostEditor.DragBegins(prompt);
        }
        value = m_last is T last ? last : default;
        while (true)
        {
            string text = m_typed = CommandLine.ReadLine(prompt);
            if (text == null)
                return End(Cancel);
            text = text.Trim();
            int keyword = KeywordNumber(keywords, text);
            if (text.Length == 0 && m_last != null)
                return End(Normal);
            if (text.Length == 0 && (flags & Prompts.NoNull) == 0)
                return End(Null);
            if (keyword > 0)
                return End(keyword);
            string refusal = required ?? "Invalid input.";
            if (text.Length > 0 && parse(text, out T parsed))
            {
                refusal = parsed is double number ? Prompts.Refusal(number, flags) : null;
                if (refusal == null)
                {
                    m_last = value = parsed;
                    return Normal;
                }
            }
            CommandLine.Output.WriteLine(refusal);
        }
    }

    private int End(int status)
    {
        m_ended = true;
        m_endStatus = status;
        return status;
    }

    // The number (1, 2, ...) of the keyword the text names in the initget-style list, or 0.
    private static int KeywordNumber(string keywords, string text)
    {
        string global = text.Length == 0 ? null : Prompts.MatchKeyword(keywords, text);
        if (global == null)
            return 0;
        string[] tokens = keywords.Split(new[] { ' ' }, StringSplitOptions.RemoveEmptyEntries);
        int split = Array.FindIndex(tokens, t => t[0] == '_');
        return Array.FindIndex(tokens, Math.Max(split, 0), t => t.TrimStart('_') == global) - Math.Max(split, 0) + 1;
    }

    /// <summary>
    /// Drags the selected objects (acedDragGen): each typed point goes to the sampler with a matrix to fill; the sampler
    /// answers OK (the matrix becomes the objects' transformation), None (no change) or Cancel. Gives a PromptStatus code
    /// with the point the drag ended at, or the keyword's global name.
    /// </summary>
    public static int DragSelection(IntPtr[] ids, string prompt, int flags, string keywords, Func<Point3, double[], int> sampler, out Point3 point, out string text)
    {
        var drag = new SelectionDrag { Ids = ids, Prompt = prompt, Flags = flags, Keywords = keywords, Callback = sampler };
        int status = drag.Drag();
        point = drag.Point;
        text = status > 0 ? Prompts.MatchKeyword(keywords, drag.m_typed.Trim()) : null;
        drag.Release();
        return status == Normal ? Prompts.OK : status == Null ? Prompts.None : status > 0 ? Prompts.Keyword : Prompts.Cancel;
    }

    private sealed class SelectionDrag : DragJig
    {
        public IntPtr[] Ids;
        public string Prompt, Keywords;
        public int Flags;
        public Func<Point3, double[], int> Callback;
        public Point3 Point;
        private double[] m_sampled;

        /// <summary>The transformation of the dragged objects (row-major 4x4); null until a sample moved them.</summary>
        public double[] Transform { get; private set; }

        protected override Point3? Offset => Transform == null ? (Point3?)null : new Point3(Transform[3], Transform[7], Transform[11]);

        public override int Sampler()
        {
            int status = AcquirePoint(Prompt, Flags, Keywords, out Point);
            if (m_ended)
                return status;
            m_sampled = new double[] { 1, 0, 0, 0, 0, 1, 0, 0, 0, 0, 1, 0, 0, 0, 0, 1 };
            int answer = Callback(Point, m_sampled);
            return answer == Prompts.OK ? Normal : answer == Prompts.Cancel ? Cancel : NoChange;
        }

        public override bool Update()
        {
            Transform = m_sampled;
            return Ids.Length > 0;
        }
    }
}
