namespace LanlaZa.PlottingServices
{
	public enum DeviceType
	{
		/// <summary>
		/// -1 marks a device not yet chosen; the real types start at 0.
		/// </summary>
		Uninitialized = -1,
		SystemPrinter = 0,
		PC3File = 1,
		OneOffConfig = 2,
	}

	public enum MatchingPolicy
	{
		/// <summary>
		/// Starts at 1, so the default value 0 matches no member.
		/// </summary>
		MatchDisabled = 1,
		MatchEnabled = 2,
		MatchEnabledCustom = 3,
		MatchEnabledTmpCustom = 4,
	}

	public enum PreviewEndPlotStatus
	{
		Normal = 0,
		Plot = 1,
		Cancel = 2,
		Next = 3,
		Previous = 4,
	}

	public enum PlotMessageIndex
	{
		/// <summary>
		/// These values are the integer indexes sent to the native message table.
		/// </summary>
		DialogTitle = 0,
		CancelJobButtonMessage = 1,
		CancelSheetButtonMessage = 2,
		SheetSetProgressCaption = 3,
		SheetProgressCaption = 4,
		Status = 5,
		MessageCanceling = 6,
		MessageCancelingCurrentSheet = 7,
	}

	public enum ProcessPlotState
	{
		NotPlotting = 0,
		BackgroundPlotting = 1,
		ForegroundPlotting = 2,
	}
}
