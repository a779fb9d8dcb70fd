using System;

namespace WK
{
	/// <summary>
	/// A broken business rule: the message is meant for the user.
	/// </summary>
	public class WKBizException : WKException
	{
		public WKBizException(string message) : base(message) { }

		public WKBizException(string message, Exception innerException) : base(message, innerException) { }
	}
}
