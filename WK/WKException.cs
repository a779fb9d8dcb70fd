using System;

namespace WK
{
	/// <summary>
	/// A system error with a message for the user (base of the business and consistency errors).
	/// </summary>
	public class WKException : Exception
	{
		public WKException(string message) : base(message) { }

		public WKException(string message, Exception innerException) : base(message, innerException) { }
	}
}
