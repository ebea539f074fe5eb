/*
 * Carries the outcome of an entity pick: the base status and keyword string, the picked entity's
 * ObjectId and the point where it was picked. PromptNestedEntityResult builds on it and adds the
 * nesting data.
 */
using System;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;
using Teigha.DatabaseServices;
using Teigha.Geometry;

namespace LanlaZa.EditorInput
{
	public class PromptEntityResult : PromptResult
	{
		private Point3d m_pickPoint;

		private ObjectId m_value;

		[HandleProcessCorruptedStateExceptions]
		protected override void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
		{
			if (!disposing)
			{
				base.Dispose(false);
				return;
			}
			try
			{
				this.DisposeManaged();
			}
			finally
			{
				base.Dispose(true);
			}
		}

		private void DisposeManaged()
		{
		}

		/// <summary>
		/// Stores the id and point; if either store throws, the finally disposes the base before
		/// the exception leaves.
		/// </summary>
		internal PromptEntityResult(PromptStatus status, string result, ObjectId value, Point3d pickPoint) : base(status, result)
		{
			bool flag = false;
			try
			{
				this.m_value = value;
				this.m_pickPoint = pickPoint;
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

		public string ToString(IFormatProvider provider)
		{
			ObjectId value = this.m_value;
			Point3d pickPoint = this.m_pickPoint;
			object[] args = new object[3];
			string baseText = base.ToString(provider);
			args[0] = baseText;
			args[1] = value;
			args[2] = pickPoint;
			// With base text B this gives "(B,id,point)". Each part is written with its own
			// ToString through the provider; ToString() passes null, which means the current
			// culture.
			return string.Format(provider, "({0},{1},{2})", args);
		}

		public override string ToString()
		{
			return this.ToString(null);
		}

		public ObjectId ObjectId
		{
			get
			{
				return this.m_value;
			}
		}

		public Point3d PickedPoint
		{
			get
			{
				return this.m_pickPoint;
			}
		}
	}
}
