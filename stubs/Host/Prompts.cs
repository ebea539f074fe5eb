// Stand-in for the CAD program's prompt acquisition (not rebuilt): asks on the command line under initget-style flags and answers with a PromptStatus code.
namespace Host;

using System;
using System.Globalization;

public static class Prompts
{
    // PromptStatus codes
    public const int OK = 5100, None = 5000, Cancel = -5002, Keyword = -5005, Error = -5001;

    // initget flags: no empty input, no zero, no negative value, two-dimensional, arbitrary input given back as a keyword
    public const int NoNull = 1, NoZero = 2, NoNegative = 4, Only2d = 64, Other = 128;

    /// <summary>Whether the text is a value of the prompt's kind; refusal is set when it is one the flags refuse.</summary>
    private delegate bool Parser<T>(string text, out T value, out string refusal);

    public static int GetPoint(string prompt, int flags, string keywords, string defaultKeyword, out Point3 value, out string text) =>
        Acquire(prompt, flags, keywords, defaultKeyword, null, "Point or option keyword required.",
            (string s, out Point3 p, out string refusal) => { refusal = null; return CommandLine.TryParsePoint(s, out p); }, out value, out text);

    public static int GetReal(string prompt, int flags, string keywords, string defaultKeyword, double? defaultValue, out double value, out string text) =>
        Acquire(prompt, flags, keywords, defaultKeyword, defaultValue, "Requires numeric value.",
            (string s, out double d, out string refusal) => { bool number = TryParseReal(s, out d); refusal = Refusal(d, flags); return number; }, out value, out text);

    /// <summary>A distance: a number, or a point giving its distance from the base point.</summary>
    public static int GetDistance(string prompt, int flags, string keywords, string defaultKeyword, Point3? basePoint, double? defaultValue, out double value, out string text)
    {
        Parser<double> parse = (string s, out double d, out string refusal) =>
        {
            refusal = null;
            if (basePoint != null && CommandLine.TryParsePoint(s, out Point3 p))
            {
                Point3 b = basePoint.Value;
                double dz = (flags & Only2d) != 0 ? 0.0 : p.Z - b.Z;
                d = Math.Sqrt((p.X - b.X) * (p.X - b.X) + (p.Y - b.Y) * (p.Y - b.Y) + dz * dz);
            }
            else if (!TryParseReal(s, out d))
                return false;
            refusal = Refusal(d, flags);
            return true;
        };
        return Acquire(prompt, flags, keywords, defaultKeyword, defaultValue,
            basePoint != null ? "Requires numeric distance or second point." : "Requires numeric distance.", parse, out value, out text);
    }

    /// <summary>
    /// An angle in radians, in [0, 2pi): typed in degrees, or a point giving the direction from the base point; measured from the X axis,
    /// or from ANGBASE when useAngleBase is set.
    /// </summary>
    public static int GetAngle(string prompt, int flags, string keywords, string defaultKeyword, Point3? basePoint, bool useAngleBase, double? defaultValue, out double value, out string text)
    {
        Parser<double> parse = (string s, out double radians, out string refusal) =>
        {
            refusal = null;
            // A typed number is always read as degrees here, whereas AutoCAD reads a typed angle
            // in the current angle units (AUNITS).
            if (basePoint != null && CommandLine.TryParsePoint(s, out Point3 p))
                radians = Math.Atan2(p.Y - basePoint.Value.Y, p.X - basePoint.Value.X);
            else if (TryParseReal(s, out double degrees))
                radians = degrees * Math.PI / 180.0;
            else
            {
                radians = 0.0;
                return false;
            }
            if (useAngleBase)
                radians -= (double)HostApplication.SystemVariables["ANGBASE"];
            radians %= 2.0 * Math.PI;
            if (radians < 0.0)
                radians += 2.0 * Math.PI;
            refusal = Refusal(radians, flags);
            return true;
        };
        return Acquire(prompt, flags, keywords, defaultKeyword, defaultValue,
            basePoint != null ? "Requires numeric angle or second point." : "Requires numeric angle.", parse, out value, out text);
    }

    /// <summary>An integer between lower and upper.</summary>
    public static int GetInteger(string prompt, int flags, string keywords, string defaultKeyword, int lower, int upper, int? defaultValue, out int value, out string text)
    {
        Parser<int> parse = (string s, out int n, out string refusal) =>
        {
            refusal = null;
            if (!int.TryParse(s, NumberStyles.Integer, CultureInfo.InvariantCulture, out n))
                return false;
            refusal = Refusal(n, flags);
            if (refusal == null && (n < lower || n > upper))
                refusal = "Value must be between " + lower + " and " + upper + ".";
            return true;
        };
        return Acquire(prompt, flags, keywords, defaultKeyword, defaultValue, "Requires an integer value.", parse, out value, out text);
    }

    /// <summary>One of the keywords (OK with its global name), or with flag 128 any text (OK with the text).</summary>
    public static int GetKeyword(string prompt, int flags, string keywords, string defaultKeyword, out string text)
    {
        int status = Acquire(prompt, flags, keywords, defaultKeyword, null, "Invalid option keyword.",
            (string s, out int none, out string refusal) => { none = 0; refusal = null; return false; }, out int _, out text);
        return status == Keyword ? OK : status;
    }

    /// <summary>A string: the whole line when spaces are allowed, else its first word; an empty line gives the default, None or "".</summary>
    public static int GetString(string prompt, int flags, bool allowSpaces, string defaultValue, out string text)
    {
        text = CommandLine.ReadLine(prompt);
        if (text == null)
            return Cancel;
        if (!allowSpaces)
            text = text.Trim().Split(' ', '\t')[0];
        if (text.Length == 0 && defaultValue != null)
            text = defaultValue;
        else if (text.Length == 0 && (flags & NoNull) == 0)
            return None;
        return OK;
    }

    // Asks until a line is taken. End of input is Cancel; an empty line is the default (OK), the default keyword, None
    // or refused; a keyword gives Keyword with its global name; a value the parser takes is OK; other text is Keyword
    // under flag 128 and refused otherwise. A refused line is answered with a message and the prompt again.
    private static int Acquire<T>(string prompt, int flags, string keywords, string defaultKeyword, T? defaultValue, string required, Parser<T> parse, out T value, out string text)
        where T : struct
    {
        value = default;
        while (true)
        {
            text = CommandLine.ReadLine(prompt);
            if (text == null)
                return Cancel;
            text = text.Trim();
            string refusal = required;
            if (text.Length == 0)
            {
                if (defaultValue != null)
                {
                    value = defaultValue.Value;
                    return OK;
                }
                text = defaultKeyword;
                if (text != null)
                    return Keyword;
                if ((flags & NoNull) == 0)
                    return None;
            }
            else if (MatchKeyword(keywords, text) is string global)
            {
                text = global;
                return Keyword;
            }
            else if (parse(text, out T parsed, out refusal))
            {
                if (refusal == null)
                {
                    value = parsed;
                    return OK;
                }
            }
            else if ((flags & Other) != 0)
                return Keyword;
            else
                refusal = required;
            CommandLine.Output.WriteLine(refusal);
        }
    }

    private static bool TryParseReal(string text, out double value) =>
        double.TryParse(text, NumberStyles.Float, CultureInfo.InvariantCulture, out value);

    internal static string Refusal(double value, int flags) =>
        value == 0.0 && (flags & NoZero) != 0 ? "Value must be nonzero."
            : value < 0.0 && (flags & NoNegative) != 0 ? "Value must be positive." : null;

    /// <summary>
    /// The global name of the keyword the text names, or null. The keyword list is initget-style, "Local1 Local2 _Global1 Global2";
    /// a keyword is typed by its local name or by its capital letters ("X" for "eXit", "LT" for "LType").
    /// </summary>
    internal static string MatchKeyword(string keywords, string text)
    {
        string[] tokens = (keywords ?? "").Split(new[] { ' ' }, StringSplitOptions.RemoveEmptyEntries);
        int split = Array.FindIndex(tokens, t => t[0] == '_');
        int count = split < 0 ? tokens.Length : split;
        for (int i = 0; i < count; i++)
        {
            string local = tokens[i];
            string capitals = string.Concat(Array.FindAll(local.ToCharArray(), char.IsUpper));
            // Only the whole local name or exactly its capitals match here; AutoCAD also takes a
            // longer prefix holding the capitals, such as "LTY" for "LType".
            if (string.Equals(text, local, StringComparison.OrdinalIgnoreCase) || string.Equals(text, capitals, StringComparison.OrdinalIgnoreCase))
                return split < 0 ? local : tokens[split + i].TrimStart('_');
        }
        return null;
    }
}
