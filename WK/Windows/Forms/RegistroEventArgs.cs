using System;

namespace WK.Windows.Forms
{
	public delegate void RegistroEventHandler(object sender, RegistroEventArgs e);

	public class RegistroEventArgs : EventArgs
	{
		public RegistroEventArgs(RegistroCollection registros)
		{
			Registros = registros;
		}

		public RegistroCollection Registros { get; private set; }

		/// <summary>What the screen passed to Grava(tag), for the save handlers.</summary>
		public object Tag { get; set; }
	}
}
