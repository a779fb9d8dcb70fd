using System;

namespace WK.Windows.Forms
{
	public delegate void CommandUpdateEventHandler(object sender, CommandUpdateEventArgs e);

	/// <summary>O estado do comando, que os tratadores de CommandUpdate podem mudar.</summary>
	public class CommandUpdateEventArgs : EventArgs
	{
		public CommandUpdateEventArgs(bool enabled)
		{
			Enabled = enabled;
		}

		public bool Enabled { get; set; }
	}
}
