using System;
using System.Runtime.InteropServices;

namespace LanlaZa.Internal
{
	public class Utils : IDisposable
	{
		private Utils()
		{
		}

		protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
		{
		}

		public void Dispose()
		{
			Dispose(disposing: true);
			GC.SuppressFinalize(this);
		}
	}
}
