/*
 * Extends the entity pick result with the transform matrix and the container ids from a nested
 * pick. ToString adds both to the base entity text.
 */
using System;
using Teigha.DatabaseServices;
using Teigha.Geometry;

namespace LanlaZa.EditorInput
{
	public sealed class PromptNestedEntityResult : PromptEntityResult
	{
		private ObjectId[] m_containers;

		private Matrix3d m_transform;

		internal PromptNestedEntityResult(PromptStatus status, string result, ObjectId value, Point3d pickPoint, Matrix3d transform, ObjectId[] containers) : base(status, result, value, pickPoint)
		{
			bool flag = false;
			try
			{
				this.m_transform = transform;
				// The container array is kept as passed, with no copy.
				this.m_containers = containers;
				flag = true;
			}
			finally
			{
				if (!flag)
				{
					base.Dispose(true);
				}
			}
		}

		public ObjectId[] GetContainers()
		{
			// Returns the stored array itself, so changes a caller makes to it show in later
			// calls.
			return this.m_containers;
		}

		public sealed override string ToString()
		{
			return this.ToString(null);
		}

		public string ToString(IFormatProvider provider)
		{
			object[] args = new object[3];
			string baseText = base.ToString(provider);
			args[0] = baseText;
			string matrixText = this.m_transform.ToString(provider);
			args[1] = matrixText;
			ObjectId[] containers = this.m_containers;
			// A null array gives an empty third field. Otherwise the array's own ToString is used,
			// not one entry per element.
			args[2] = ((containers != null) ? containers.ToString() : "");
			return string.Format(provider, "({0},{1},{2})", args);
		}

		public Matrix3d Transform
		{
			get
			{
				return this.m_transform;
			}
		}
	}
}
