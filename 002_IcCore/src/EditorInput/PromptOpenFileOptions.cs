/*
 * Open-file prompt options whose two switches are stored as inverted bits of the inherited Flags:
 * true clears the bit and false sets it. The constructor leaves SearchPathW false and
 * TransferRemoteFiles true, so Flags ends at 256.
 */
using System;

namespace LanlaZa.EditorInput
{
	public class PromptOpenFileOptions : PromptFileOptions
	{
		private const int PATHSEARCH = 256;
		private const int TRANSFER = 512;

		public PromptOpenFileOptions(string message) : base(message)
		{
			Flags = 0;
			this.SearchPathW = false;
			this.TransferRemoteFiles = true;
		}

		public bool SearchPathW
		{
			get { return (Flags & PATHSEARCH) == 0; }
			set
			{
				if (value == false)
					Flags |= PATHSEARCH;
				else
					Flags &= ~PATHSEARCH;
			}
		}

		public bool TransferRemoteFiles
		{
			get { return (Flags & TRANSFER) == 0; }
			set
			{
				if (value == false)
					Flags |= TRANSFER;
				else
					Flags &= ~TRANSFER;
			}
		}
	}
}
