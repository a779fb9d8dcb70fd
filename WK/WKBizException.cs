using System;

namespace WK
{
	/// <summary>
	/// Erro de uma regra de negócio: a mensagem é para o usuário.
	/// </summary>
	public class WKBizException : WKException
	{
		public WKBizException(string message) : base(message) { }

		public WKBizException(string message, Exception innerException) : base(message, innerException) { }
	}
}
