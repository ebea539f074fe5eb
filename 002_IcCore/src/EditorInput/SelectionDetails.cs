using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using System.Text;
using Teigha.DatabaseServices;
using Teigha.Geometry;

namespace LanlaZa.EditorInput
{
	public class SelectionDetails : IDisposable
	{
		private ObjectId[] m_containers;

		private Matrix3d m_mat;

		protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
		{
			if (disposing)
			{
				this.DisposeManaged();
			}
		}

		internal SelectionDetails(List<ObjectId> idsList, ValueType mtrEcsToWcs)
		{
			this.m_mat = (Matrix3d)mtrEcsToWcs;
			this.m_containers = idsList.ToArray();
		}

		public ObjectId[] GetContainers()
		{
			return this.m_containers;
		}

		public string ToString(IFormatProvider provider)
		{
			StringBuilder stringBuilder = new StringBuilder();
			stringBuilder.Append("(");
			stringBuilder.Append(this.m_mat.ToString(provider));
			ObjectId[] containers = this.m_containers;
			int i = 0;
			if (0 < containers.Length)
			{
				while (true)
				{
					stringBuilder.Append(string.Format(provider, "({0})", containers[i]));
					i++;
					containers = this.m_containers;
					if (i >= containers.Length)
					{
						break;
					}
				}
			}
			stringBuilder.Append(")");
			return stringBuilder.ToString();
		}

		public override string ToString()
		{
			return this.ToString(null);
		}

		public void Dispose()
		{
			this.Dispose(true);
			GC.SuppressFinalize(this);
		}

		public Matrix3d Transform
		{
			get
			{
				return this.m_mat;
			}
		}

		private void DisposeManaged()
		{
		}
	}
}
