using System;

namespace LanlaZa.EditorInput
{
	// The acquiring half of JigPrompts: one drag step of the jig through the host, with the given options.
	public sealed partial class JigPrompts
	{
		/// <summary>
		/// <para>Prompts the user to input an angle using the specified options.</para>
		/// </summary>
		public PromptDoubleResult AcquireAngle(JigPromptAngleOptions options)
		{
			throw new NotImplementedException("Drag and jigs");
		}

		/// <summary>
		/// <para>Prompts the user to input a distance using the specified options.</para>
		/// </summary>
		public PromptDoubleResult AcquireDistance(JigPromptDistanceOptions options)
		{
			throw new NotImplementedException("Drag and jigs");
		}

		/// <summary>
		/// <para>Prompts the user to input a point using the specified options.</para>
		/// </summary>
		public PromptPointResult AcquirePoint(JigPromptPointOptions options)
		{
			throw new NotImplementedException("Drag and jigs");
		}

		/// <summary>
		/// <para>Prompts the user to input a string using the specified options.</para>
		/// </summary>
		public PromptResult AcquireString(JigPromptStringOptions options)
		{
			throw new NotImplementedException("Drag and jigs");
		}
	}
}
