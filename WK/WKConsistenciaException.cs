using System;

namespace WK
{
	/// <summary>
	/// Erro de consistência: a mensagem é para o usuário.
	/// </summary>
	public class WKConsistenciaException : WKException
	{
		public WKConsistenciaException(string message) : base(message) { }

		/// <summary>O erro de uma ocorrência do processo (a mensagem é a dela).</summary>
		public WKConsistenciaException(string message, object ocorrencia) : base(message) { }
	}
}
