/*
 * Detects repeated selection paths among numbered picks. Each EntitySelectionId pairs a pick
 * position with an id path. The collection files entries into lists keyed by the first id of the
 * path, in the order they were added. InList looks only at later entries in that bucket, so
 * callers must add every pick before asking.
 */
using System;
using System.Collections.Generic;

namespace LanlaZa.EditorInput
{
	class EntitySelectionId
	{
		public int Index;
		public List<ulong> Ids;


		/// <summary>
		/// Equal only when both paths have the same length and match element by element; two empty
		/// paths compare equal.
		/// </summary>
		public bool IsSame(EntitySelectionId objCompare)
		{
			int ii = 0;
			int count = Ids.Count;

			bool blnSame = false;

			if (count == objCompare.Ids.Count)
			{
				blnSame = true;
				for (ii = 0; ii < count; ii++)
				{
					blnSame = (Ids[ii] == objCompare.Ids[ii]);
					if (!blnSame)
					{
						break;
					}
				}
			}
			return blnSame;
		}
	}

	class EntitySelectionIdCollection
	{
		Dictionary<ulong, List<EntitySelectionId>> m_Selection = null;

		public EntitySelectionIdCollection()
		{
			m_Selection = new Dictionary<ulong, List<EntitySelectionId>>();
		}

		public void Add(EntitySelectionId item)
		{
			List<EntitySelectionId> ids;

			// Ids must hold at least one element, because Ids[0] is the bucket key.
			if (m_Selection.ContainsKey(item.Ids[0]))
			{
				ids = m_Selection[item.Ids[0]];
			}
			else
			{
				ids = new List<EntitySelectionId>();
				m_Selection.Add(item.Ids[0], ids);
			}
			ids.Add(item);
		}
		// Returns true if item already exists in the list
		public bool InList(EntitySelectionId item)
		{
			if (m_Selection.ContainsKey(item.Ids[0]))
			{
				foreach (EntitySelectionId currId in m_Selection[item.Ids[0]])
				{
					// Only later picks count. With picks 0 and 1 both on id 7, InList is true for
					// pick 0 and false for pick 1, so the last occurrence survives.
					if (item.Index < currId.Index)
					{
						if (currId.IsSame(item))
						{
							return true;
						}
					}
				}
			}
			return false;
		}
	}
}
