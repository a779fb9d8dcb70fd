/*
 * Event data for a failed save: the records plus the exception. RegistroEditor.Grava raises it
 * through ErroNaGravacao and then rethrows.
 */
using System;

namespace WK.Windows.Forms
{
	public delegate void RegistroExceptionEventHandler(object sender, RegistroExceptionEventArgs e);

	/// <summary>Saving the records failed with Exception.</summary>
	public class RegistroExceptionEventArgs : RegistroEventArgs
	{
		public RegistroExceptionEventArgs(RegistroCollection registros, Exception exception) : base(registros)
		{
			Exception = exception;
		}

		public Exception Exception { get; private set; }
	}
}
