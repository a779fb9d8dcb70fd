using System;

namespace WK.Importacao
{
	/// <summary>Erro de uma linha ou de um arquivo importado: a mensagem é para o usuário.</summary>
	public class ImportacaoException : Exception
	{
		public ImportacaoException(string message) : base(message) { }
	}
}
