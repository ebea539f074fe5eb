using System;
using System.Runtime.Serialization;
using System.Security;

namespace CrtImplementationDetails
{
	/// <summary>
	/// This type is named Exception inside its namespace, so code here must write System.Exception
	/// to mean the framework type, as the base clause does.
	/// </summary>
	[Serializable]
	internal class Exception : System.Exception
	{
		protected Exception(SerializationInfo info, StreamingContext context)
			: base(info, context)
		{
		}

		public Exception(string message, System.Exception innerException)
			: base(message, innerException)
		{
		}

		public Exception(string message)
			: base(message)
		{
		}
	}

	[Serializable]
	internal class ModuleLoadException : System.Exception
	{
		public const string Nested = "A nested exception occurred after the primary exception that caused the C++ module to fail to load.\n";

		protected ModuleLoadException(SerializationInfo info, StreamingContext context)
			: base(info, context)
		{
		}

		public ModuleLoadException(string message, System.Exception innerException)
			: base(message, innerException)
		{
		}

		public ModuleLoadException(string message)
			: base(message)
		{
		}
	}

	[Serializable]
	internal class ModuleLoadExceptionHandlerException : ModuleLoadException
	{
		private const string formatString = "\n{0}: {1}\n--- Start of primary exception ---\n{2}\n--- End of primary exception ---\n\n--- Start of nested exception ---\n{3}\n--- End of nested exception ---\n";

		private System.Exception m_nestedException;

		protected ModuleLoadExceptionHandlerException(SerializationInfo info, StreamingContext context)
			: base(info, context)
		{
			// This reads the same key that GetObjectData writes. Renaming either side breaks
			// deserialization of the nested exception.
			NestedException = (System.Exception)info.GetValue("NestedException", typeof(System.Exception));
		}

		public ModuleLoadExceptionHandlerException(string message, System.Exception innerException, System.Exception nestedException)
			: base(message, innerException)
		{
			NestedException = nestedException;
		}

		public System.Exception NestedException
		{
			get
			{
                return m_nestedException;
			}
			set
			{
                m_nestedException = value;
			}
		}

		public override string ToString()
		{
			string inner = ((InnerException == null) ? string.Empty : InnerException.ToString());
			string nested = ((NestedException == null) ? string.Empty : NestedException.ToString());
			// A null message, inner exception or nested exception prints as an empty section, so
			// ToString never fails on missing parts.
			return string.Format(formatString, GetType(), (Message == null) ? string.Empty : Message, inner ?? string.Empty, nested ?? string.Empty);
		}

		[SecurityCritical]
		public override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			// Base data is added first so the standard exception fields are present alongside
			// NestedException.
			base.GetObjectData(info, context);
			info.AddValue("NestedException", NestedException, typeof(System.Exception));
		}
	}
}
