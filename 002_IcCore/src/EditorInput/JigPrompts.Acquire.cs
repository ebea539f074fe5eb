using System;
using Teigha.Geometry;

namespace LanlaZa.EditorInput
{
	// The acquiring half of JigPrompts: one drag step of the jig through the host, with the given options.
	public sealed partial class JigPrompts
	{
		// The result of the step: its status from the drag status under the options; kept as the jig's last result.
		private PromptResult Calculate(JigPromptOptions options, PromptResult result)
		{
			// Stored before the result is computed, so Options and Result always describe the
			// latest step.
			m_options = options;
			options.CalculateResult(m_dragStatus, result);
			m_result = result;
			return result;
		}

		/// <summary>
		/// <para>Prompts the user to input an angle using the specified options.</para>
		/// </summary>
		public unsafe PromptDoubleResult AcquireAngle(JigPromptAngleOptions options)
		{
			Point3d basePoint = options.BasePoint;
			double value;
			// The base point is passed only when UseBasePoint is set; otherwise null goes to the
			// host.
			m_dragStatus = IcEdJig.acquireAngle(m_jig.GetImpObj(), options.FormatPrompt(), ConvertUserInputControls((int)options.UserInputControls), options.Keywords.GetKeywordList(), options.UseBasePoint ? (Point3d?)basePoint : null, out value);
			// The result starts as OK with the native value. Calculate then replaces the status
			// from the drag status, and a keyword reply also gets the keyword's global name as its
			// string result.
			return (PromptDoubleResult)Calculate(options, new PromptDoubleResult(PromptStatus.OK, null, value));
		}

		/// <summary>
		/// <para>Prompts the user to input a distance using the specified options.</para>
		/// </summary>
		public unsafe PromptDoubleResult AcquireDistance(JigPromptDistanceOptions options)
		{
			Point3d basePoint = options.BasePoint;
			double value;
			m_dragStatus = IcEdJig.acquireDist(m_jig.GetImpObj(), options.FormatPrompt(), ConvertUserInputControls((int)options.UserInputControls), options.Keywords.GetKeywordList(), options.UseBasePoint ? (Point3d?)basePoint : null, out value);
			return (PromptDoubleResult)Calculate(options, new PromptDoubleResult(PromptStatus.OK, null, value));
		}

		/// <summary>
		/// <para>Prompts the user to input a point using the specified options.</para>
		/// </summary>
		public unsafe PromptPointResult AcquirePoint(JigPromptPointOptions options)
		{
			Point3d value;
			// Point prompts pass no base point, unlike angle and distance prompts.
			m_dragStatus = IcEdJig.acquirePoint(m_jig.GetImpObj(), options.FormatPrompt(), ConvertUserInputControls((int)options.UserInputControls), options.Keywords.GetKeywordList(), out value);
			return (PromptPointResult)Calculate(options, new PromptPointResult(PromptStatus.OK, null, value));
		}

		/// <summary>
		/// <para>Prompts the user to input a string using the specified options.</para>
		/// </summary>
		public unsafe PromptResult AcquireString(JigPromptStringOptions options)
		{
			string value;
			m_dragStatus = IcEdJig.acquireString(m_jig.GetImpObj(), options.FormatPrompt(), ConvertUserInputControls((int)options.UserInputControls), options.Keywords.GetKeywordList(), out value);
			return Calculate(options, new PromptResult(PromptStatus.OK, value));
		}
	}
}
