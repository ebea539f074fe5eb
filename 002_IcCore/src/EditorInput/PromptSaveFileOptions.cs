/*
 * Save-file prompt options whose three switches are inverted bits of the inherited Flags. True
 * clears a bit, false sets it, and each getter reports true while its bit is clear. Flags starts
 * at 1, and the switches never touch that bit. For example, setting DisplaySaveOptionsMenuItem to
 * false makes Flags 32769, and all three switches read true right after construction.
 */
using System;

namespace LanlaZa.EditorInput
{
	public class PromptSaveFileOptions : PromptFileOptions
	{
		private const int DONTDERIVEINITIALFILENAMEFROMDRAWINGNAME = 2048;
		private const int DISPLAYSAVEOPTIONSMENUITEM = 32768;
		private const int FORCEOVERWRITEWARNINGFORSCRIPTANDLISPFILES = 131072;

		public PromptSaveFileOptions(string message)
		: base(message)
		{
			Flags = 1;
		}

		public bool DeriveInitialFilenameFromDrawingName
		{
			get { return (Flags & DONTDERIVEINITIALFILENAMEFROMDRAWINGNAME) == 0; }
			set
			{
				if (value == false)
					Flags |= DONTDERIVEINITIALFILENAMEFROMDRAWINGNAME;
				else
					Flags &= ~DONTDERIVEINITIALFILENAMEFROMDRAWINGNAME;
			}
		}

		public bool DisplaySaveOptionsMenuItem
		{
			get { return (Flags & DISPLAYSAVEOPTIONSMENUITEM) == 0; }
			set
			{
				if (value == false)
					Flags |= DISPLAYSAVEOPTIONSMENUITEM;
				else
					Flags &= ~DISPLAYSAVEOPTIONSMENUITEM;
			}
		}

		public bool ForceOverwriteWarningForScriptsAndLisp
		{
			get { return (Flags & FORCEOVERWRITEWARNINGFORSCRIPTANDLISPFILES) == 0; }
			set
			{
				if (value == false)
					Flags |= FORCEOVERWRITEWARNINGFORSCRIPTANDLISPFILES;
				else
					Flags &= ~FORCEOVERWRITEWARNINGFORSCRIPTANDLISPFILES;
			}
		}
	}
}
