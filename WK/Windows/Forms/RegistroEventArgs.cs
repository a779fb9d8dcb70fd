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

		/// <summary>O que a tela passou a Grava(tag), para os tratadores da gravação.</summary>
		public object Tag { get; set; }
	}
}
