using System;
using System.Windows;

namespace LanlaZa.ApplicationServices.Core
{
    public partial class Application
    {
        /// <summary>
        /// The value of the named system variable.
        /// </summary>
        public static object GetSystemVariable(string name)
        {
            object value = Module1.icedGetVar(name);
            if (value == null)
                throw new Teigha.Runtime.Exception(Teigha.Runtime.ErrorStatus.InvalidInput, name);
            return value;
        }

        internal static POINT ConvertToPixelCoords(Point point)
        {
            throw new NotImplementedException("WPF windows");
        }

        private static void OnWpfFormLoad_Persistence(object sender, EventArgs e)
        {
            throw new NotImplementedException("WPF windows");
        }

        private static void OnWpfFormClosed_Persistence(object sender, EventArgs e)
        {
            throw new NotImplementedException("WPF windows");
        }
    }

    internal sealed class WpfShowModalWindow : IDisposable
    {
        internal WpfShowModalWindow(IntPtr owner, Window window)
        {
            throw new NotImplementedException("WPF windows");
        }

        internal void ShowModalWindow()
        {
            throw new NotImplementedException("WPF windows");
        }

        public void Dispose()
        {
        }
    }
}
