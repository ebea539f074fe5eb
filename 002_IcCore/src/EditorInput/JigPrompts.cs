using System;
using System.Runtime.InteropServices;
using Teigha.DatabaseServices;
using Teigha.Geometry;
using LanlaZa.Interop;
using LanlaZa.Database;
using Teigha.Runtime;

namespace LanlaZa.EditorInput
{
	/// <summary> 
	/// <para>Encapsulates the following object selection prompts: Acquire_object_Type methods.
	/// These prompts can be used to control object selection during the motion or sampler events 
	/// of the jig method.</para>
	/// </summary>
	/// <remarks>
	/// <para>
	/// These are basic functions for object selection. 
	/// Use them along with the Jig method to implement selection related to Jig.
	/// </para>
	/// </remarks>
	public sealed partial class JigPrompts : IDisposable
	{
		/// <summary>
		/// Tied to one jig. Each Acquire call overwrites the drag status, options and result that
		/// the internal properties expose.
		/// </summary>
		private Jig m_jig;
		private PromptResult m_result;
		private IcEdJig.DragStatus m_dragStatus;
		private JigPromptOptions m_options;
		private bool m_FirstTime;

		private void DisposeManaged()
		{
		}

		/// <summary>
		/// Converts UserInputControls flags into the host's input-control bits. Four flags are
		/// inverted: GovernedByOrthoMode, NullResponseAccepted, Accept3dCoordinates and
		/// InitialBlankTerminatesInput add their bit when absent. The bits are distinct, so
		/// addition acts as a bitwise OR.
		/// </summary>
		private int ConvertUserInputControls(int userInputControls)
		{
			int num;
			int num1 = 0;
			if ((userInputControls & (int)UserInputControls.GovernedByOrthoMode) == 0)
			{
				num = 4194304;
			}
			else
			{
				num = 0;
			}
			num1 = num;
			if ((userInputControls & (int)UserInputControls.NullResponseAccepted) == 0)
			{
				num1 = num1 + 256;
			}
			if ((userInputControls & (int)UserInputControls.DontEchoCancelForCtrlC) != 0)
			{
				num1 = num1 + 262144;
			}
			if ((userInputControls & (int)UserInputControls.DontUpdateLastPoint) != 0)
			{
				num1 = num1 + 524288;
			}
			if ((userInputControls & (int)UserInputControls.NoDwgLimitsChecking) != 0)
			{
				num1 = num1 + 8;
			}
			if ((userInputControls & (int)UserInputControls.NoZeroResponseAccepted) != 0)
			{
				num1 = num1 + 2;
			}
			if ((userInputControls & (int)UserInputControls.NoNegativeResponseAccepted) != 0)
			{
				num1 = num1 + 4;
			}
			if ((userInputControls & (int)UserInputControls.Accept3dCoordinates) == 0)
			{
				num1 = num1 + 64;
			}
			if ((userInputControls & (int)UserInputControls.AcceptMouseUpAsPoint) != 0)
			{
				num1 = num1 + 131072;
			}
			if ((userInputControls & (int)UserInputControls.InitialBlankTerminatesInput) == 0)
			{
				num1 = num1 + 1;
			}
			if ((userInputControls & (int)UserInputControls.AcceptOtherInputString) != 0)
			{
				num1 = num1 + 128;
			}
			if ((userInputControls & (int)UserInputControls.UseBasePointElevation) != 0)
			{
				num1 = num1 + 65536;
			}
			// Example: the default, Accept3dCoordinates alone, gives 4194304 + 256 + 1 = 4194561;
			// no flags at all gives 4194625.
			return num1;
		}

		/// <summary>
		/// The jig's native object is read at each Acquire call, not here, so this object can be
		/// built before CreateImp has run.
		/// </summary>
		internal JigPrompts(Jig objJig)
		{
			this.m_jig = objJig;
		}

		/// <summary>
		/// <para>Prompts the user to input an angle.</para>
		/// </summary>
		public PromptDoubleResult AcquireAngle()
		{
			return this.AcquireAngle(new JigPromptAngleOptions());
		}

		/// <summary>
		/// <para>Prompts the user to input an angle with the specified message.</para>
		/// </summary>
		/// <param name="message">
		/// <para>Text displayed to the user as a prompt.</para>
		/// </param>
		public PromptDoubleResult AcquireAngle(string message)
		{
			return this.AcquireAngle(new JigPromptAngleOptions(message));
		}

		/// <summary>
		/// <para>Prompts the user to input an angle with the specified message and keywords</para>
		/// </summary>
		/// <param name="messageAndKeywords">
		/// <para>Text displayed to the user as a prompt, with local keywords to allow.</para>
		/// </param>
		/// <param name="globalKeywords">
		/// <para>Global keywords to allow. These are interchangeable with keywords.</para>
		/// </param>
		public PromptDoubleResult AcquireAngle(string messageAndKeywords, string globalKeywords)
		{
			return this.AcquireAngle(new JigPromptAngleOptions(messageAndKeywords, globalKeywords));
		}

		/// <summary>
		/// <para>Prompts the user to input a distance.</para>
		/// </summary>
		public PromptDoubleResult AcquireDistance()
		{
			return this.AcquireDistance(new JigPromptDistanceOptions());
		}

		/// <summary>
		/// <para>Prompts the user to input a distance using the specified options.</para>
		/// </summary>
		/// <param name="message">
		/// <para>Text displayed to the user as a prompt.</para>
		/// </param>
		public PromptDoubleResult AcquireDistance(string message)
		{
			return this.AcquireDistance(new JigPromptDistanceOptions(message));
		}

		/// <summary>
		/// <para>Prompts the user to input a distance using the specified options.</para>
		/// </summary>
		/// <param name="messageAndKeywords">
		/// <para>Text displayed to the user as a prompt, with local keywords to allow.</para>
		/// </param>
		/// <param name="globalKeywords">
		/// <para>Global keywords to allow. These are interchangeable with keywords.</para>
		/// </param>
		public PromptDoubleResult AcquireDistance(string messageAndKeywords, string globalKeywords)
		{
			return this.AcquireDistance(new JigPromptDistanceOptions(messageAndKeywords, globalKeywords));
		}

		/// <summary>
		/// <para>Prompts the user to input a point with the specified options.</para>
		/// </summary>
		/// <param name="messageAndKeywords">
		/// <para>Text displayed to the user as a prompt, with local keywords to allow.</para>
		/// </param>
		/// <param name="globalKeywords">
		/// <para>Global keywords to allow. These are interchangeable with keywords.</para>
		/// </param>
		public PromptPointResult AcquirePoint(string messageAndKeywords, string globalKeywords)
		{
			return this.AcquirePoint(new JigPromptPointOptions(messageAndKeywords, globalKeywords));
		}

		/// <summary>
		/// <para>Prompts the user to input a point using the specified message.</para>
		/// </summary>
		/// <param name="message">
		/// <para>Text displayed to the user as a prompt.</para>
		/// </param>
		public PromptPointResult AcquirePoint(string message) {
			return this.AcquirePoint(new JigPromptPointOptions(message));
		}

		/// <summary>
		/// <para>Prompts the user to input a point.</para>
		/// </summary>
		public PromptPointResult AcquirePoint() {
			return this.AcquirePoint(new JigPromptPointOptions());
		}

		/// <summary>
		/// <para>Prompts the user to input a string with default options.</para>
		/// </summary>
		public PromptResult AcquireString()
		{
			return this.AcquireString(new JigPromptStringOptions());
		}

		/// <summary>
		/// <para>Prompts the user to input a string with the specified message.</para>
		/// </summary>
		/// <param name="message">
		/// <para>Text displayed to the user as a prompt.</para>
		/// </param>
		public PromptResult AcquireString(string message)
		{
			return this.AcquireString(new JigPromptStringOptions(message));
		}

		/// <summary>
		/// <para>Prompts the user to input a string with the specified message and keywords.</para>
		/// </summary>
		/// <param name="messageAndKeywords">
		/// <para>Text displayed to the user as a prompt, with local keywords to allow.</para>
		/// </param>
		/// <param name="globalKeywords">
		/// <para>Global keywords to allow. These are interchangeable with keywords.</para>
		/// </param>
		public PromptResult AcquireString(string messageAndKeywords, string globalKeywords)
		{
			return this.AcquireString(new JigPromptStringOptions(messageAndKeywords, globalKeywords));
		}

		/// <summary>
		/// The status of the last Acquire call, or the enum's default value before any call.
		/// </summary>
		internal IcEdJig.DragStatus DragStatus
		{
			get
			{
				return this.m_dragStatus;
			}
		}

		/// <summary>
		/// Null until the first Acquire call; Options behaves the same way.
		/// </summary>
		internal PromptResult Result
		{
			get
			{
				return this.m_result;
			}
		}

		internal JigPromptOptions Options
		{
			get
			{
				return this.m_options;
			}
		}

		/// <summary>
		/// Neither read nor set within this class; it is stored for callers.
		/// </summary>
		internal bool FirstTime
		{
			[return: MarshalAs(UnmanagedType.U1)]
			get
			{
				return this.m_FirstTime;
			}
			[param: MarshalAs(UnmanagedType.U1)]
			set
			{
				this.m_FirstTime = value;
			}
		}

		/// <summary>
		/// No unmanaged state is held; disposing only runs DisposeManaged.
		/// </summary>
		protected void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
		{
			if (disposing)
			{
				this.DisposeManaged();
			}
		}

		public void Dispose()
		{
			this.Dispose(true);
			GC.SuppressFinalize(this);
		}
	}
}
