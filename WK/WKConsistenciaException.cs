using System;

namespace WK
{
	/// <summary>
	/// A consistency error: the message is meant for the user.
	/// </summary>
	public class WKConsistenciaException : WKException
	{
		public WKConsistenciaException(string message) : base(message) { }

		/// <summary>The error of one occurrence of the process (the message is that occurrence's).</summary>
		public WKConsistenciaException(string message, object ocorrencia) : base(message) { }
	}
}
