using System;

namespace WK
{
	/// <summary>Erro do sistema com mensagem para o usuário (base dos erros de negócio e de consistência).</summary>
	public class WKException : Exception
	{
		public WKException(string message) : base(message) { }

		public WKException(string message, Exception innerException) : base(message, innerException) { }
	}
}
