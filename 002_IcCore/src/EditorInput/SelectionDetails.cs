/*
 * Holds the transform matrix and container ids for one selected object. ToString writes the matrix
 * followed by each container in parentheses. Dispose follows the usual pattern, but the managed
 * step has no work.
 */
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

		private Matrix3d m_transform;

		protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
		{
			if (disposing)
			{
				this.DisposeManaged();
			}
		}

		/// <summary>
		/// Unboxes the transform, so a value that is not a Matrix3d throws InvalidCastException. A
		/// null list throws when ToArray is called, and ToArray copies the list, so later changes
		/// to it do not show here.
		/// </summary>
		internal SelectionDetails(List<ObjectId> containers, ValueType transform)
		{
			this.m_transform = (Matrix3d)transform;
			this.m_containers = containers.ToArray();
		}

		public ObjectId[] GetContainers()
		{
			return this.m_containers;
		}

		public string ToString(IFormatProvider provider)
		{
			StringBuilder stringBuilder = new StringBuilder();
			stringBuilder.Append("(");
			stringBuilder.Append(this.m_transform.ToString(provider));
			ObjectId[] containers = this.m_containers;
			int i = 0;
			// With containers a and b this gives "(" + matrix + "(a)(b))". With no containers the
			// loop is skipped, giving "(" + matrix + ")".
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

		/// <summary>
		/// Suppresses finalization after the managed release, so the finalizer path never repeats
		/// it.
		/// </summary>
		public void Dispose()
		{
			this.Dispose(true);
			GC.SuppressFinalize(this);
		}

		public Matrix3d Transform
		{
			get
			{
				return this.m_transform;
			}
		}

		private void DisposeManaged()
		{
		}
	}
}
