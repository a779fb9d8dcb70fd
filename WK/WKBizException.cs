using System;

namespace WK
{
	/// <summary>
	/// Erro de uma regra de negócio: a mensagem é para o usuário.
	/// </summary>
	public class WKBizException : Exception
	{
		public WKBizException(string message) : base(message) { }
	}
}
