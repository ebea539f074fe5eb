using System;
using System.Collections.Generic;
using Teigha.DatabaseServices;
using Teigha.Runtime;

namespace LanlaZa.EditorInput
{
	/// <summary>
	/// A class used as part of the return datatypes for the SelectionSet class.
	/// </summary>
	public class SelectedObject : IDisposable
	{
		/// <summary />
		private SelectionDetails	m_details = null;
		/// <summary />
		private IntPtr				m_gsMarker;
		/// <summary />
		private ObjectId			m_id;
		/// <summary />
		private SelectionMethod		m_method;
		/// <summary />
		private SelectedSubObject[]	m_subentities = null;

		/// <summary />
		public SelectedObject(ObjectId id, System.Collections.Generic.List<ObjectId> containers, ValueType transform, SelectionMethod method, IntPtr gsMarker)
		{
			// The transform must be a boxed Matrix3d, or the cast in SelectionDetails throws.
			m_id = id;
			m_method = method;
			m_gsMarker = gsMarker;
			// SelectionDetails copies the list into an array, so later changes to containers do
			// not show here.
			m_details = new SelectionDetails(containers, transform);
			m_subentities = null;
		}

		/// <summary />
		public SelectedObject(ObjectId id, SelectionMethod method, IntPtr gsMarker)
		{
			m_id = id;
			m_method = method;
			m_gsMarker = gsMarker;
			m_details = null;
			m_subentities = null;
		}

		/// <summary />
		public SelectedObject(ObjectId id, SelectionMethod method, Int32 gsMarker)
		{
			// This overload leaves details and subentities null, the same as the IntPtr overload.
			m_id = id;
			m_method = method;
			m_gsMarker = new IntPtr(gsMarker);
		}

		/// <summary />
		public SelectedObject(ObjectId id, SelectedSubObject[] subSelections)
		{
			m_id = id;
			// A sub-entity pick always reports SubEntity with a zero marker and no details.
			m_method = SelectionMethod.SubEntity;
			m_subentities = subSelections;
			m_details = null;
			m_gsMarker = new IntPtr();
		}

		/// <summary />
		public SelectedSubObject[] GetSubentities()
		{
			// Returns the stored array itself, so callers share it. It is null unless the object
			// was built from sub-selections.
			return m_subentities;
		}
		#region ToString()
		/// <summary>
		/// Returns a string representation of this object.
		/// </summary>
		/// <param name="provider"></param>
		/// <returns>A string representation of this object.</returns>
		public unsafe string ToString(IFormatProvider provider)
		{
			System.Text.StringBuilder sb = new System.Text.StringBuilder();
			// The opening parenthesis stays open so that sub-entities can follow. The marker is
			// cut to int, and null details print as empty text.
			sb.Append(string.Format(provider, "({0},{1},{2},{3}", m_id, m_method, (int)m_gsMarker.ToPointer(), m_details));
			if (m_subentities != null)
			{
				for (int i = 0; i < m_subentities.Length; ++i)
				{
					sb.Append(",");
					SelectedSubObject subentitySelection = m_subentities[i];
					// A null entry still adds its comma and leaves an empty slot, as in
					// "(id,SubEntity,0,,(a),)".
					if (subentitySelection != null)
						sb.Append(subentitySelection.ToString(provider));
				}
			}
			sb.Append(")");
			// Keeps this instance reachable until the marker has been read and formatted.
			GC.KeepAlive(this);
			return sb.ToString();
		}

		/// <summary>
		/// Returns a string representation of this object.
		/// </summary>
		/// <returns>A string representation of this object.</returns>
		public override string ToString()
		{
			return this.ToString(null);
		}
		#endregion

		#region Properties
		/// <summary>
		/// The GraphicsSystem Marker of the selected entity.
		/// </summary>
		public unsafe Int32 GraphicsSystemMarker
		{
			// The pointer is cut to 32 bits, so a marker outside the Int32 range wraps.
			// GraphicsSystemMarkerPtr gives the full value.
			get { Int32 marker = (int)m_gsMarker.ToPointer(); GC.KeepAlive(this); return marker; }
		}
		/// <summary>
		/// The GraphicsSystem Marker of the selected entity.
		/// </summary>
		public IntPtr GraphicsSystemMarkerPtr
		{
			get { return m_gsMarker; }
		}
		/// <summary />
		public ObjectId ObjectId
		{
			get { return this.m_id; }
		}
		/// <summary>
		/// The SelectionMethod flag that describe how the entity was selected.
		/// </summary>
		public SelectionMethod SelectionMethod
		{
			get { return this.m_method; }
		}
		/// <summary />
		public SelectionDetails OptionalDetails
		{
			get { return m_details; }
			// Details can be attached after construction, but only from within this assembly.
			internal set { m_details = value; }
		}
		#endregion

		#region IDisposable
		/// <summary />
		protected virtual void Dispose(bool disposing)
		{
		}

		/// <summary />
		public void Dispose()
		{
			// Dispose(bool) is empty here, so this call only reaches overrides in derived classes.
			Dispose(true);
			GC.SuppressFinalize(this);
		}
		#endregion
	}
}
