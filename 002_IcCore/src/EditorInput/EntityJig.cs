using System;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;
using Teigha.Geometry;
using LanlaZa.Interop;
using LanlaZa.Database;
using Teigha.DatabaseServices;

namespace LanlaZa.EditorInput
{
	/// <summary>
	/// <para>Encapsulates sampling methods for capturing visual feedback to the user.</para>
	/// </summary>
	public abstract class EntityJig : Jig
	{
		private Entity m_entity;

		/// <summary>
		/// <para>Called by SamplerImpl to updates the entity. To be implemented by derived classes.</para>
		/// </summary>
		[return: MarshalAs(UnmanagedType.U1)]
		protected internal abstract bool Update();

		private void DisposeManaged()
		{
		}

		/// <summary>
		/// <para>Constructs an instance of the EntityJig class for the specified entity.</para>
		/// </summary>
		/// <param name="entity">
		/// <para>The entity for which an EntityJig should be constructed.</para>
		/// </param>
		protected internal EntityJig(Entity entity)
		{
			// If construction throws before success is set, the half-built jig is disposed here,
			// because the caller never receives a reference to dispose.
			bool success = false;
			try
			{
				this.m_entity = entity;
				success = true;
			}
			finally
			{
				if (!success)
					Dispose(true);
			}
		}

		/// <summary>
		/// <para>Creates the corresponding unmanaged jig</para>
		/// </summary>
		/// <remarks>
		/// <para>This is a helper function to create the unmanaged jig, 
		/// used internally by many derived classes.</para>
		/// </remarks>
		protected unsafe override IcEdJig* CreateImpJig()
		{
			// A null entity is allowed; the native wrapper is then created with a null entity
			// pointer.
			if (this.m_entity != null)
			{
				IntPtr pEntity = this.m_entity.UnmanagedObject;
				// The wrapper receives the entity's unmanaged pointer, not the managed Entity,
				// along with this jig.
				return (IcEdJig*)Module1.CreateEntityJigWrapper((OdDbEntity*)pEntity.ToPointer(), this);
			}
			else
			{
				return (IcEdJig*)Module1.CreateEntityJigWrapper(null, this);
			}
		}

		/// <summary>
		/// <para>Gets the entity. Useful to derived classes for setting and implementing drag states.</para>
		/// </summary>
		protected Entity Entity
		{
			get
			{
				return this.m_entity;
			}
		}

		[HandleProcessCorruptedStateExceptions]
		protected override void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
		{
			if (disposing)
			{
				try
				{
					DisposeManaged();
				}
				finally
				{
					// Base cleanup sits in finally so it still runs when DisposeManaged throws.
					base.Dispose(true);
				}
			}
			else
			{
				// On the finalizer path only base cleanup runs; managed members are not touched.
				base.Dispose(false);
			}
		}
	}
}
