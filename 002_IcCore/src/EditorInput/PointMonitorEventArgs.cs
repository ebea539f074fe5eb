/*
 * Carries the native input, result and monitor pointers for one point-monitor notification.
 * Context wraps the input pointer in an InputPointContext on first access and returns that same
 * wrapper afterwards, so all readers share it. Dispose disposes that wrapper if one was made, then
 * clears all three pointers without freeing them.
 */
using System;

using LanlaZa.ApplicationServices;

namespace LanlaZa.EditorInput
{
	unsafe public sealed class PointMonitorEventArgs : EventArgs, IDisposable
	{
		private InputPointContext m_context;

		private IcEdInputPoint* m_pInputParams;
		private IcEdInputPointMonitor* m_pMonitor;
		private IcEdInputPointMonitorResult* m_pResultParams;

		internal PointMonitorEventArgs(IcEdInputPoint* pInputParams, IcEdInputPointMonitorResult* pResultParams, IcEdInputPointMonitor* pMonitor)
		{
			m_context = null;
			m_pInputParams = pInputParams;
			m_pMonitor = pMonitor;
			m_pResultParams = pResultParams;
		}
		
		public InputPointContext Context
		{
			get
			{
				if(null == m_context)
				{
					m_context = new InputPointContext(m_pInputParams);
				}
				return m_context;
			}
		}

		/// <summary>
		/// Non-virtual because the class is sealed; only the public Dispose reaches it.
		/// </summary>
		void Dispose(bool disposing)
		{
			if(disposing)
			{
				if(null != m_context)
				{
					m_context.Dispose();
				}

				m_context = null;
				m_pResultParams = (IcEdInputPointMonitorResult*) 0;
				m_pInputParams = (IcEdInputPoint*) 0;
				m_pMonitor = (IcEdInputPointMonitor*) 0;
			}
		}
		public void Dispose()
		{
			Dispose(true);
			GC.SuppressFinalize(this);
		}
	}
}
