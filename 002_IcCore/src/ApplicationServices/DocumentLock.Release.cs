using System;

namespace LanlaZa.ApplicationServices
{
	public sealed partial class DocumentLock
	{
		/// <summary>
		/// Releases the lock through the host's document manager, once.
		/// </summary>
		private unsafe void ReleaseLock()
		{
			if (mblnDisposed)
				return;
			// The flag is set before unlocking, so a second call never unlocks again, even after a
			// throwing unlock.
			mblnDisposed = true;
			IcadDocManager.unlockDocument(mobjDoc.GetImpObj());
		}
	}
}
