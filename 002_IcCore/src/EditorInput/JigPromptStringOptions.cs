using Teigha.Runtime;

namespace LanlaZa.EditorInput
{
	/// <summary>   
	/// Specifies how Acquire_object_Type object methods prompts the 
	/// user and controls the input that is accepted. The
	/// JigPromptStringOptions options supports the JIG command. 
	/// </summary>
	///<remarks>
	/// <para>   
	/// The JigPromptStringOptions object controls user input of string values.
	/// <br>This includes:
	/// <list type="bullet">
	/// <item>Text string input</item>
	/// <item>Keyword input</item>
	/// </list></br>
	/// </para>
	/// <para>
	/// All users are prompted to <br>Enter a text string</br> while using this object, but you can also specify a string to use as
	/// the prompt or specify an alternative keyword pair. The object also allows you to control how the input
	/// value is echoed to the screen.
	/// </para>
	///</remarks>
	public sealed class JigPromptStringOptions : JigPromptOptions
	{
		/// <summary>
		/// <para>Constructs an instance of the
		/// JigPromptStringOptions class. Uses default values for all
		/// JigPromptStringOptions options.</para>
		/// </summary>
		public JigPromptStringOptions() : base("")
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
		/// <para>Constructs an instance of the JigPromptStringOptions class 
		/// with the specified message string.</para>
		/// </summary> 
		/// <param name="message">
		/// <para>Text displayed to the user as a prompt.</para>
		/// </param>
		public JigPromptStringOptions(string message) : base(message)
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
		/// <para>Constructs an instance of the JigPromptStringOptions class 
		/// with the specified message and keywords.</para>
		/// </summary> 
		/// <param name="messageAndKeywords">
		/// <para>Text displayed to the user as a prompt, with local keywords to allow.</para>
		/// </param>
		/// <param name="globalKeywords">
		/// <para>Global keywords to allow. These are interchangeable with keywords.</para>
		/// </param>
		public JigPromptStringOptions(string messageAndKeywords, string globalKeywords) : base(messageAndKeywords, globalKeywords)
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
		/// <para>Gets or sets the default value to be used for this JigPromptStringOptions.</para>
		/// </summary>
		public string DefaultValue
		{
			// Unlike the distance options, an unset default reads back as null rather than
			// throwing, because casting null to string succeeds.
			get{ return (string) DefaultValueWorker; }
			// Null is accepted and stored as is.
			set{ DefaultValueWorker = value; }
		}
	}
}
