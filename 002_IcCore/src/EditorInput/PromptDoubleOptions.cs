/*
 * Holds the settings for asking the user for a real number and sends the request through
 * Module1.icedGetReal. The default is stored as a boxed double in DefaultValueWorker. For the
 * prompt, it is formatted with the fixed decimal distance format. DoIt wraps the returned status,
 * keyword string and number in a PromptDoubleResult.
 */
using System;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;
using LanlaZa.Runtime;

namespace LanlaZa.EditorInput
{
	public sealed class PromptDoubleOptions : PromptNumericalOptions
	{
		[HandleProcessCorruptedStateExceptions]
		protected sealed override void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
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

		private void DisposeManaged()
		{
		}

		public PromptDoubleOptions(string messageAndKeywords, string globalKeywords) : base(messageAndKeywords, globalKeywords)
		{
		}

		public PromptDoubleOptions(string message) : base(message)
		{
		}

		/// <summary>
		/// The default value goes straight to the base constructor, so PromptDefault already holds
		/// it when DoIt runs.
		/// </summary>
		internal PromptDoubleOptions(double defaultValue, string promptString, int initGetFlags, string keywords) : base(promptString, initGetFlags, keywords, defaultValue)
		{
		}

		public double DefaultValue
		{
			get
			{
				return (double)base.DefaultValueWorker;
			}
			set
			{
				base.DefaultValueWorker = value;
			}
		}

		protected internal sealed override string GetDefaultValueString()
		{
			double num = (double)base.DefaultValueWorker;
			// Uses DistanceUnitFormat.Decimal rather than Current, as distance options do, so the
			// prompt text does not follow the drawing's unit setting.
			return Converter.DistanceToString(num, DistanceUnitFormat.Decimal, -1);
		}

		/// <summary>
		/// Asks the host for the number.
		/// </summary>
		internal PromptDoubleResult DoIt()
		{
			double value;
			string result;
			// No base point is passed, unlike the distance request; a null PromptDefault sends no
			// default.
			int status = Module1.icedGetReal(base.FormatPrompt(), base.GetInitGetFlags(), base.Keywords.GetKeywordList(), base.Keywords.Default, (double?)base.PromptDefault, out value, out result);
			return new PromptDoubleResult(status, result, value);
		}
	}
}
