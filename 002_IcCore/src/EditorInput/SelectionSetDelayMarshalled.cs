/*
 * Selection set filled either from a plain ObjectId array or from a native selection result. It
 * keeps an id array and a matching list of SelectedObject entries with the same count. The native
 * path reads every pick and drops repeated entities through EntitySelectionIdCollection when
 * duplicates are not allowed. It translates each pick's native method into a SelectionMethod and,
 * when asked, reads container ids and a transform for the pick. Count, GetObjectIds and the
 * indexer then serve the stored data. If building fails, the base set is disposed before the
 * exception leaves the constructor.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Runtime.ExceptionServices;

using Teigha.DatabaseServices;
using Teigha.Geometry;
using Teigha.GraphicsInterface;
using Teigha.Runtime;

namespace LanlaZa.EditorInput
{
	public sealed class SelectionSetDelayMarshalled : SelectionSet
	{
		private AdsName m_adsName;
		private int m_count;
		private ObjectId[] m_ids;
		private ArrayList m_selectedObjects;

		/// <summary>
		/// Collapses native modes into four managed methods. CrossingPoly and All count as
		/// crossing, and any mode not listed stays Unavailable.
		/// </summary>
		SelectionMethod GetSelectionMethod(IcEdSelectionSetEnums.SelectionSetMethod selectionMode)
		{
			SelectionMethod method = SelectionMethod.Unavailable;

			switch(selectionMode)
			{
				case IcEdSelectionSetEnums.SelectionSetMethod.SelectPoint:
				case IcEdSelectionSetEnums.SelectionSetMethod.BoxPrompt:
					method = SelectionMethod.PickPoint;
					break;

				case IcEdSelectionSetEnums.SelectionSetMethod.SelectLast:
				case IcEdSelectionSetEnums.SelectionSetMethod.SelectPrevious:
				case IcEdSelectionSetEnums.SelectionSetMethod.SelectByWindow:
				case IcEdSelectionSetEnums.SelectionSetMethod.WindowSelectionRightToLeft:
				case IcEdSelectionSetEnums.SelectionSetMethod.WindowPoly:
				case IcEdSelectionSetEnums.SelectionSetMethod.WindowPolyRightToLeft:
					method = SelectionMethod.Window;
					break;

				case IcEdSelectionSetEnums.SelectionSetMethod.SelectByCrossingWindow:
				case IcEdSelectionSetEnums.SelectionSetMethod.CrossingSelectionRightToLeft:
				case IcEdSelectionSetEnums.SelectionSetMethod.All:
					method = SelectionMethod.Crossing;
					break;

				case IcEdSelectionSetEnums.SelectionSetMethod.CrossingPoly:
					method = SelectionMethod.Crossing;
					break;

				case IcEdSelectionSetEnums.SelectionSetMethod.SelectByFence:
					method = SelectionMethod.Fence;
					break;
			}
			return method;
		}
		
		/// <summary>
		/// Each id gets an entry with method Unavailable and no details. A null array throws inside
		/// the try, so the base set is disposed.
		/// </summary>
		internal SelectionSetDelayMarshalled(ObjectId[] ids)
		{
			bool okay = false;
			try
			{
				m_selectedObjects = new ArrayList();
				m_ids = ids;
				m_count = ids.Length;

				m_adsName = new AdsName();

				for (int i = 0; i < m_count; i++)
					m_selectedObjects.Add(new SelectedObject(ids[i], SelectionMethod.Unavailable, IntPtr.Zero));

				okay = true;
			}
			finally { if(!okay) Dispose(true); }
		}

		// Reads the host's picks: an entity picked again later is kept once, at its last pick, unless duplicates are allowed.
		// The host's picks carry no subentities.
		unsafe internal SelectionSetDelayMarshalled(bool allowDuplicates, bool allowSubSelections, bool forceSubSelections, bool optionalDetails, IcDwgSelectionSetResultInterface* result)
		{
			bool okay = false;
			try
			{
				m_selectedObjects = new ArrayList();
				m_adsName = new AdsName();

				int length = IcDwgSelectionSetResultInterface.length(result);
				EntitySelectionIdCollection picks = new EntitySelectionIdCollection();
				// Entries stay in pick order so that each Index matches its native position, which
				// InList relies on.
				EntitySelectionId[] items = new EntitySelectionId[length];
				for (int i = 0; i < length; i++)
				{
					// Each path holds just the one id, so matching reduces to comparing entity
					// ids.
					items[i] = new EntitySelectionId { Index = i, Ids = new List<ulong> { (ulong)IcDwgSelectionSetResultInterface.id(result, i) } };
					picks.Add(items[i]);
				}

				List<ObjectId> ids = new List<ObjectId>();
				for (int i = 0; i < length; i++)
				{
					// With picks A, B, A and duplicates not allowed, pick 0 is skipped because A
					// recurs at pick 2, leaving B and then A.
					if (!allowDuplicates && picks.InList(items[i]))
						continue;
					ObjectId id = new ObjectId((IntPtr)IcDwgSelectionSetResultInterface.id(result, i));
					SelectionMethod method = GetSelectionMethod(IcDwgSelectionSetResultInterface.method(result, i));
					ids.Add(id);
					if (optionalDetails)
					{
						List<ObjectId> containers = new List<ObjectId>();
						Matrix3d xform;
						// The native call fills containers and xform for pick i, and both go into
						// the entry alongside the id.
						IcDwgSelectionSetResultInterface.details(result, i, containers, out xform);
						m_selectedObjects.Add(new SelectedObject(id, containers, xform, method, IntPtr.Zero));
					}
					else
						m_selectedObjects.Add(new SelectedObject(id, method, IntPtr.Zero));
				}
				// Count reflects only the kept picks, so it can be smaller than the native length.
				m_ids = ids.ToArray();
				m_count = m_ids.Length;

				okay = true;
			}
			finally { if(!okay) Dispose(true); }
		}

		internal sealed override AdsName GetAdsName()
		{
			AdsName adsname = m_adsName;
			
			// A zero name1 in the stored name defers to the base class name.
			if (adsname.name1 == 0)
				adsname = base.GetAdsName();

			return adsname;
		}
		public sealed override IEnumerator GetEnumerator()
		{
			return new SelectedObjectEnumerator(this);
		}
		public sealed override ObjectId[] GetObjectIds()
		{
			return m_ids;
		}
		
		public override int Count { get { return m_count; } }
		public override SelectedObject this[int index]
		{
			get
			{
				// Out-of-range indexes return null rather than throwing.
				if(index >= 0 && index < m_count)
				{
					return (SelectedObject)m_selectedObjects[index];
				}
				else return null;
			}
		}

		public AdsName Name { get { return m_adsName; } }

		/// <summary>
		/// The empty try only guarantees that base.Dispose(true) runs; the stored arrays are left
		/// for the collector.
		/// </summary>
		[HandleProcessCorruptedStateExceptions]
		protected override sealed void Dispose(bool disposing)
		{
			if (disposing)
			{
				try
				{
				}
				finally { base.Dispose(true); }
			}
			else base.Dispose(disposing);
		}
	}
}
