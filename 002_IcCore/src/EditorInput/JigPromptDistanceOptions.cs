using System;
using LanlaZa.Runtime;
using Teigha.Runtime;

namespace LanlaZa.EditorInput
{
	/// <summary>   
	/// Specifies how Acquire_object_Type object methods prompts the 
	/// user and controls the input that is accepted. The
	/// JigPromptDistanceOptions options supports the JIG command. 
	/// </summary>
	///<remarks>
	/// <para>   
	/// The JigPromptDistanceOptions object controls user input of distance values.
	/// <br>This includes:
	/// <list type="bullet">
	/// <item>Distance or angle input</item>
	/// <item>Point or keyword input</item>
	/// </list></br>
	/// </para>
	/// <para>
	/// All users are prompted to <br>Enter a distance</br> while using this object, but you can also specify a string to use as
	/// the prompt or specify an alternative keyword pair. The object also allows you to control how the input
	/// value is echoed to the screen.
	/// </para>
	/// </remarks>
	public sealed class JigPromptDistanceOptions : JigPromptGeometryOptions
	{
		/// <summary>
		/// <para>Constructs an instance of the
		/// JigPromptDistanceOptions class. Uses default values for all
		/// JigPromptDistanceOptions options.</para>
		/// </summary>
		public JigPromptDistanceOptions() : base("")
		{
			// If CommonInit throws, the finally disposes the partly built options, because the
			// caller never gets an instance to dispose.
			bool success = false;
			try
			{
				CommonInit();
				success = true;
			}
			finally
			{
				if (!success)
					Dispose(true);
			}
		}
		/// <summary>   
		/// <para>Constructs an instance of the JigPromptDistanceOptions class 
		/// with the specified message string.</para>
		/// </summary> 
		/// <param name="message">
		/// <para>Text displayed to the user as a prompt.</para>
		/// </param>
		public JigPromptDistanceOptions(string message) : base(message)
		{
			// Uses the same dispose-on-failure guard as the parameterless constructor.
			bool success = false;
			try
			{
				CommonInit();
				success = true;
			}
			finally
			{
				if (!success)
					Dispose(true);
			}
		}
		/// <summary>   
		/// <para>Constructs an instance of the JigPromptDistanceOptions class 
		/// with the specified message and keywords.</para>
		/// </summary> 
		/// <param name="messageAndKeywords">
		/// <para>Text displayed to the user as a prompt, with local keywords to allow.</para>
		/// </param>
		/// <param name="globalKeywords">
		/// <para>Global keywords to allow. These are interchangeable with keywords.</para>
		/// </param>
		public JigPromptDistanceOptions(string messageAndKeywords, string globalKeywords) : base(messageAndKeywords, globalKeywords)
		{
			// Uses the same dispose-on-failure guard as the parameterless constructor.
			bool success = false;
			try
			{
				CommonInit();
				success = true;
			}
			finally
			{
				if (!success)
					Dispose(true);
			}
		}
		/// <summary>
		/// <para>Gets or sets the default value to be used for this JigPromptDistanceOptions.</para>
		/// </summary>
		public double DefaultValue
		{
			// Unboxing an unset default throws NullReferenceException, so set DefaultValue before
			// reading it.
			get{ return (double) DefaultValueWorker; }
			// The double is boxed into the shared untyped storage.
			set{ DefaultValueWorker = value; }
		}
		/// <summary>
		/// The default is formatted as text for display and is never returned empty.
		/// </summary>
		protected internal sealed override string GetDefaultValueString()
		{
			object defaultValueObj = DefaultValueWorker;
			// The explicit check throws the same exception type as unboxing null would, but with a
			// readable message.
			if (defaultValueObj == null)
				throw new System.NullReferenceException("Default value is not set.");
			double defaultValue = (double) defaultValueObj;
			// The text is produced on each call, so it follows the distance unit format current at
			// that moment rather than when the default was set.
			return Converter.DistanceToString(defaultValue, DistanceUnitFormat.Current, -1);
		}
	}
}
