using System;

namespace LanlaZa.ApplicationServices
{
	public sealed partial class DocumentLock
	{
		private void ReleaseLock()
		{
			throw new NotImplementedException("Locking");
		}
	}
}
