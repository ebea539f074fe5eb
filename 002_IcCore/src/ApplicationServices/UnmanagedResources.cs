/*
 * Keeps a list that pairs weak references with disposables, created empty by the constructor. The
 * public Dispose follows the usual pattern: it calls Dispose(true), then suppresses finalization.
 */
using System;
using System.Collections.Generic;
using LanlaZa.EditorInput;
using System.Runtime.InteropServices;
using LanlaZa.Interop;
using Teigha.Runtime;
using Teigha.DatabaseServices;

namespace LanlaZa.ApplicationServices
{
	internal class UnmanagedResources : IDisposable
	{
		/// <summary>
		/// Each entry pairs a WeakReference with an IDisposable.
		/// </summary>
		private List<KeyValuePair<WeakReference, IDisposable>> m_resPairs;

		public UnmanagedResources()
		{
			this.m_resPairs = new List<KeyValuePair<WeakReference, IDisposable>>();
		}

		private void Add(ValueType res)
		{
		}

		public void CleanUp()
		{
		}

		private void DisposeManaged()
		{
		}

		public void RemoveResources()
		{
		}

		public void RemoveSelectionSet(SelectionSetDelayMarshalled selectionSet)
		{
		}

		protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
		{
		}

		public void Dispose()
		{
			this.Dispose(true);
			// Cleanup has already run by this point, so the runtime is told not to finalize this
			// object.
			GC.SuppressFinalize(this);
		}
	}
}
