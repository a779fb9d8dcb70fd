using System;

namespace WK
{
	/// <summary>
	/// Erro de consistência: a mensagem é para o usuário.
	/// </summary>
	public class WKConsistenciaException : Exception
	{
		public WKConsistenciaException(string message) : base(message) { }
	}
}
