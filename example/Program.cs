// The example host: does the CAD program's part in starting the API and no more.
namespace Example;

using System;
using System.Collections.Generic;
using System.Reflection;
using Host;
using Teigha.Runtime;

public static class Program
{
    public static int Main(string[] args)
    {
        Start(args, Console.In, Console.Out);
        return 0;
    }

    /// <summary>
    /// Opens a drawing, brings the modules up through their entries, loads the plug-ins named, runs the command line
    /// until QUIT or the end of input, then terminates the plug-ins.
    /// </summary>
    public static void Start(string[] plugins, System.IO.TextReader input, System.IO.TextWriter output)
    {
        CommandLine.Input = input;
        CommandLine.Output = output;
        HostApplication.Open();

        // TD_Mgd has no module entry: it loads as a plain assembly.
        Assembly.Load("TD_Mgd");
        LoadModule(Assembly.Load("IcCoreMgd"));
        LoadModule(Assembly.Load("IcMgd"));

        var applications = new List<IExtensionApplication>();
        foreach (string plugin in plugins)
        {
            foreach (Type type in Assembly.LoadFrom(plugin).GetTypes())
            {
                if (typeof(IExtensionApplication).IsAssignableFrom(type) && !type.IsAbstract)
                {
                    var application = (IExtensionApplication)Activator.CreateInstance(type);
                    application.Initialize();
                    applications.Add(application);
                }
            }
        }

        CommandLine.Run();

        foreach (IExtensionApplication application in applications)
            application.Terminate();
    }

    /// <summary>
    /// Calls the module's odrxCreateModuleObject entry after checking that its API version is the host's (21.11).
    /// </summary>
    private static unsafe void LoadModule(Assembly module)
    {
        Type entries = module.GetType("Module1", true);
        const BindingFlags flags = BindingFlags.Static | BindingFlags.NonPublic | BindingFlags.Public;

        int major, minor, majorBuild, minorBuild;
        entries.GetMethod("odrxGetAPIVersion", flags).Invoke(null, new object[]
        {
            (IntPtr)(&major), (IntPtr)(&minor), (IntPtr)(&majorBuild), (IntPtr)(&minorBuild),
        });
        if (major != 21 || minor != 11)
            throw new InvalidOperationException(module.GetName().Name + " was built for API " + major + "." + minor + ", not 21.11");

        MethodInfo create = entries.GetMethod("odrxCreateModuleObject", flags);
        IntPtr instance = new RxObject("HINSTANCE").Pointer;
        object moduleObject = create.Invoke(null, new object[] { (IntPtr)(&instance) });
        if (moduleObject is Pointer pointer ? Pointer.Unbox(pointer) == null : (IntPtr)moduleObject == IntPtr.Zero)
            throw new InvalidOperationException(module.GetName().Name + " made no module object");
    }
}
