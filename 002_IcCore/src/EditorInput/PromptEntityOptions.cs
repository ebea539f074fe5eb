/*
 * Holds the settings for asking the user to pick one entity, optionally limited to chosen RX
 * classes. AddAllowedClass and RemoveAllowedClass keep a list with one AllowedClass entry per
 * class. Adding needs a reject message set first through SetRejectMessage, because DoIt writes
 * that message whenever a picked entity's class is refused. DoIt calls Module1.icedEntSel in a
 * loop until the status is not OK or IsAllowed accepts the entity. It then wraps the status,
 * keyword string, id and pick point in a PromptEntityResult.
 */
using System;
using System.Collections;
using System.Linq;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;
using Teigha.DatabaseServices;
using Teigha.Geometry;
using Teigha.Runtime;

namespace LanlaZa.EditorInput
{
	public class PromptEntityOptions : PromptEditorOptions
	{
		/// <summary>
		/// Holds AllowedClass entries. It stays null until the first AddAllowedClass, and null or
		/// empty means every class is accepted.
		/// </summary>
		private ArrayList m_allowedClasses;

		private bool m_allowObjectOnLockedLayer;

		/// <summary>
		/// Written by DoIt after each refused pick; AddAllowedClass will not run while it is null.
		/// </summary>
		private string m_rejectMessage;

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

		public PromptEntityOptions(string messageAndKeywords, string globalKeywords) : base(messageAndKeywords, globalKeywords)
		{
			bool flag = false;
			try
			{
				this.m_allowObjectOnLockedLayer = false;
				this.m_allowedClasses = null;
				this.m_rejectMessage = null;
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

		public PromptEntityOptions(string message) : base(message)
		{
			bool flag = false;
			try
			{
				this.m_allowObjectOnLockedLayer = false;
				this.m_allowedClasses = null;
				this.m_rejectMessage = null;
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

		/// <summary>
		/// Leaves the class list and reject message at their null defaults, so every class is
		/// accepted until classes are added.
		/// </summary>
		internal PromptEntityOptions(string promptString, int initGetFlags, string keywords, [MarshalAs(UnmanagedType.U1)] bool allowObjectOnLockedLayer) : base(promptString, initGetFlags, keywords)
		{
			bool flag = false;
			try
			{
				this.m_allowObjectOnLockedLayer = allowObjectOnLockedLayer;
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

		public void AddAllowedClass(Type type, [MarshalAs(UnmanagedType.U1)] bool exactMatch)
		{
			base.throwIfReadOnly();
			// Ordering rule: the reject message must exist before any class limit, so DoIt always
			// has text to write on a refusal.
			if (this.m_rejectMessage == null)
			{
				throw new InvalidOperationException("Use SetRejectMessage first.");
			}
			RXClass rxclass;
			// When RXObject.GetClass has no class for Table, a temporary Table is made only to
			// read its RX class and is disposed straight after.
			if ((rxclass = RXObject.GetClass(type)) == null && type == typeof(Table))
			{
				Table table = new Table();
				try
				{
					rxclass = table.GetRXClass();
				}
				finally
				{
					if (table != null)
					{
						((IDisposable)table).Dispose();
					}
				}
			}
			if (this.m_allowedClasses == null)
			{
				this.m_allowedClasses = new ArrayList();
			}
			// Matching is by unmanaged class pointer. Adding Line with exactMatch false and then
			// with true leaves one entry, now exact.
			int count = this.m_allowedClasses.Count;
			for (int i = 0; i < count; i++)
			{
				AllowedClass allowedClass = (AllowedClass)this.m_allowedClasses[i];
				if (allowedClass.ClassToMatch.UnmanagedObject == rxclass.UnmanagedObject)
				{
					allowedClass.ExactMatch = exactMatch;
					return;
				}
			}
			AllowedClass value = new AllowedClass(rxclass, exactMatch);
			this.m_allowedClasses.Add(value);
		}

		public void RemoveAllowedClass(Type type)
		{
			base.throwIfReadOnly();
			ArrayList arrayList = this.m_allowedClasses;
			if (arrayList != null)
			{
				RXClass rxclass = RXObject.GetClass(type);
				if (rxclass == null && type == typeof(Table))
					using (Table table = new Table())
						rxclass = table.GetRXClass();
				// FirstOrDefault gives null when no entry matches, and ArrayList.Remove of null
				// then finds nothing and leaves the list unchanged.
				arrayList.Remove(arrayList.Cast<AllowedClass>().FirstOrDefault(c => c.ClassToMatch.UnmanagedObject == rxclass?.UnmanagedObject));
			}
		}

		public void SetRejectMessage(string message)
		{
			base.throwIfReadOnly();
			this.m_rejectMessage = message;
		}

		public bool AllowNone
		{
			[return: MarshalAs(UnmanagedType.U1)]
			get
			{
				return base.AllowNone;
			}
			[param: MarshalAs(UnmanagedType.U1)]
			set
			{
				base.AllowNone = value;
			}
		}

		public bool AllowObjectOnLockedLayer
		{
			[return: MarshalAs(UnmanagedType.U1)]
			get
			{
				return this.m_allowObjectOnLockedLayer;
			}
			[param: MarshalAs(UnmanagedType.U1)]
			set
			{
				base.throwIfReadOnly();
				this.m_allowObjectOnLockedLayer = value;
			}
		}

		private void DisposeManaged()
		{
		}

		/// <summary>
		/// Asks the host for an entity until one of an allowed class is picked, writing the reject message for the others;
		/// the result holds its id and the picked point, or the keyword's global name.
		/// </summary>
		internal PromptEntityResult DoIt()
		{
			while (true)
			{
				ObjectId id;
				Point3d picked;
				string result;
				int status = Module1.icedEntSel(base.FormatPrompt(), base.GetInitGetFlags(), base.Keywords.GetKeywordList(), base.Keywords.Default, this.m_allowObjectOnLockedLayer, out id, out picked, out result);
				// Any status other than OK, such as a keyword or cancel, returns at once without a
				// class check; only an OK pick of a refused class loops.
				if (status != (int)PromptStatus.OK || this.IsAllowed(id))
				{
					return new PromptEntityResult((PromptStatus)status, result, id, picked);
				}
				Module1.icedPrompt(this.m_rejectMessage);
			}
		}

		/// <summary>
		/// Whether the entity's class is allowed: any class when none is given, else a class given, or one derived from a class given without exact match.
		/// </summary>
		private unsafe bool IsAllowed(ObjectId id)
		{
			if (this.m_allowedClasses == null || this.m_allowedClasses.Count == 0)
			{
				return true;
			}
			// Reads the picked object's class straight from its native id, then compares raw class
			// pointers with each entry.
			OdRxClass* rxclass = OdDbObjectId.objectClass((OdDbStub*)id.OldIdPtr.ToPointer());
			foreach (AllowedClass allowedClass in this.m_allowedClasses)
			{
				OdRxClass* match = (OdRxClass*)allowedClass.ClassToMatch.UnmanagedObject.ToPointer();
				// For an entry for class A: a picked A passes. A class derived from A passes only
				// when that entry is not exact.
				if (rxclass == match || (!allowedClass.ExactMatch && OdRxClass.isDerivedFrom(rxclass, match)))
				{
					return true;
				}
			}
			return false;
		}
	}
}
