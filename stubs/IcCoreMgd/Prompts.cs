// Stand-in for the CAD program's prompt functions that IcCoreMgd calls (not rebuilt): each forwards to the Host's acquisition.
using Host;
using Teigha.Geometry;

internal static unsafe partial class Module1
{
    // Each takes the prompt as shown, the initget-style flags and keyword list ("Local1 Local2 _Global1 Global2") and the
    // global name of the default keyword, and returns a PromptStatus code with the value and the string result.
    internal static int icedGetPoint(string prompt, int initGetFlags, string keywords, string defaultKeyword, out Point3d value, out string result)
    {
        int status = Prompts.GetPoint(prompt, initGetFlags, keywords, defaultKeyword, out Point3 point, out result);
        value = new Point3d(point.X, point.Y, point.Z);
        return status;
    }

    internal static int icedGetDist(string prompt, int initGetFlags, string keywords, string defaultKeyword, Point3d? basePoint, double? defaultValue, out double value, out string result) =>
        Prompts.GetDistance(prompt, initGetFlags, keywords, defaultKeyword, ToHost(basePoint), defaultValue, out value, out result);

    internal static int icedGetAngle(string prompt, int initGetFlags, string keywords, string defaultKeyword, Point3d? basePoint, bool useAngleBase, double? defaultValue, out double value, out string result) =>
        Prompts.GetAngle(prompt, initGetFlags, keywords, defaultKeyword, ToHost(basePoint), useAngleBase, defaultValue, out value, out result);

    internal static int icedGetReal(string prompt, int initGetFlags, string keywords, string defaultKeyword, double? defaultValue, out double value, out string result) =>
        Prompts.GetReal(prompt, initGetFlags, keywords, defaultKeyword, defaultValue, out value, out result);

    internal static int icedGetInt(string prompt, int initGetFlags, string keywords, string defaultKeyword, int lowerLimit, int upperLimit, int? defaultValue, out int value, out string result) =>
        Prompts.GetInteger(prompt, initGetFlags, keywords, defaultKeyword, lowerLimit, upperLimit, defaultValue, out value, out result);

    internal static int icedGetKword(string prompt, int initGetFlags, string keywords, string defaultKeyword, out string result) =>
        Prompts.GetKeyword(prompt, initGetFlags, keywords, defaultKeyword, out result);

    internal static int icedGetString(string prompt, int initGetFlags, bool allowSpaces, string defaultValue, out string result) =>
        Prompts.GetString(prompt, initGetFlags, allowSpaces, defaultValue, out result);

    private static Point3? ToHost(Point3d? point) => point == null ? (Point3?)null : new Point3(point.Value.X, point.Value.Y, point.Value.Z);
}
