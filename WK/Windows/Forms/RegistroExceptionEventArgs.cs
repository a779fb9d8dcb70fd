using System;

namespace WK.Windows.Forms
{
	public delegate void RegistroExceptionEventHandler(object sender, RegistroExceptionEventArgs e);

	/// <summary>A gravação dos registros falhou com o erro.</summary>
	public class RegistroExceptionEventArgs : RegistroEventArgs
	{
		public RegistroExceptionEventArgs(RegistroCollection registros, Exception exception) : base(registros)
		{
			Exception = exception;
		}

		public Exception Exception { get; private set; }
	}
}
