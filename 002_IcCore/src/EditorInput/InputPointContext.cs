/*
 * Exposes a native input point to managed callers. Each property reads straight through the stored
 * pointer, then calls GC.KeepAlive(this) so the wrapper stays reachable until the native read has
 * finished. The three Get methods create an empty array on the first call and return that same
 * instance afterwards. Dispose only clears the pointer and does not free the native object, so
 * properties must not be read after Dispose.
 */
using System;

using LanlaZa.ApplicationServices;

using Teigha.DatabaseServices;
using Teigha.Geometry;
using Teigha.GraphicsInterface;
using Teigha.Runtime;

namespace LanlaZa.EditorInput
{
	unsafe public class InputPointContext: IDisposable
	{
		/// <summary>
		/// Borrowed from the creator, such as PointMonitorEventArgs; this class never frees it.
		/// </summary>
		private IcEdInputPoint* m_pInputPoint;

		private Curve3d[] m_pAlignmentPaths;
		private FullSubentityPath[] m_pKeyEntities;
		private FullSubentityPath[] m_pPickedEntities;

		internal InputPointContext(IcEdInputPoint* pInputPoint)
		{
			m_pInputPoint = pInputPoint;

			m_pAlignmentPaths = null;
			m_pKeyEntities = null;
			m_pPickedEntities = null;
		}
		
		public Curve3d[] GetAlignmentPaths()
		{
			if(null == m_pAlignmentPaths)
			{
				m_pAlignmentPaths = new Curve3d[0];
			}
			return m_pAlignmentPaths;
		}

		public FullSubentityPath[] GetKeyPointEntities()
		{
			if(null == m_pKeyEntities)
			{
				m_pKeyEntities = new FullSubentityPath[0];
			}
			return m_pKeyEntities;
		}

		public FullSubentityPath[] GetPickedEntities()
		{
			if(null == m_pPickedEntities)
			{
				m_pPickedEntities = new FullSubentityPath[0];
			}
			return m_pPickedEntities;
		}

		public Document Document
		{
			get { return null; ; }
		}

		public ViewportDraw DrawContext
		{
			get
			{
				// The as cast yields null when the wrapped object is not a ViewportDraw.
				ViewportDraw vd = RXObject.Create(new IntPtr(IcEdInputPoint.drawContext(m_pInputPoint)), false) as ViewportDraw;
				GC.KeepAlive(this);
				return vd;
			}
		}

		public PointHistoryBits History
		{
			get
			{
				int history = IcEdInputPoint.history(m_pInputPoint);
				GC.KeepAlive(this);
				// The raw int is reinterpreted as flag bits without checking which bits are
				// defined.
				return(PointHistoryBits)history;
			}
		}

		public ObjectSnapMasks ObjectSnapMask
		{
			get
			{
				IcDb.OsnapMask res = IcEdInputPoint.osnapMask(m_pInputPoint);
				GC.KeepAlive(this);
				return(ObjectSnapMasks)res;
			}
		}

		public ObjectSnapMasks ObjectSnapOverrides
		{
			get
			{
				IcDb.OsnapMask res = IcEdInputPoint.osnapOverrides(m_pInputPoint);
				GC.KeepAlive(this);
				return(ObjectSnapMasks)res;
			}
		}

		public bool PointComputed
		{
			get
			{
				bool bRes = IcEdInputPoint.pointComputed(m_pInputPoint);
				GC.KeepAlive(this);
				return bRes;
			}
		}


		protected virtual void Dispose(bool disposing)
		{
			if(disposing)
			{
				m_pInputPoint = (IcEdInputPoint*) 0;
			}
		}

		public void Dispose()
		{
			Dispose(true);
			GC.SuppressFinalize(this);
		}
	}
}
