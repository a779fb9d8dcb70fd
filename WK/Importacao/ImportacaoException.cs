using System;

namespace WK.Importacao
{
	/// <summary>An error in an imported line or file: the message is meant for the user.</summary>
	public class ImportacaoException : Exception
	{
		public ImportacaoException(string message) : base(message) { }
	}
}
