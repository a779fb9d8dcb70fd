using System;

namespace WK.Windows.Forms
{
	public delegate void CommandUpdateEventHandler(object sender, CommandUpdateEventArgs e);

	/// <summary>The command's state, which the CommandUpdate handlers may change.</summary>
	public class CommandUpdateEventArgs : EventArgs
	{
		public CommandUpdateEventArgs(bool enabled)
		{
			Enabled = enabled;
		}

		public bool Enabled { get; set; }
	}
}
