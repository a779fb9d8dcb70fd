using System;
using System.ComponentModel;

namespace WK.Windows.Forms
{
	/// <summary>
	/// A screen action, bound to menu items, buttons and toolbar buttons
	/// (RadarCommandList.SetCommand). Running any of them raises CommandExecute, with the item as
	/// sender. When the screen is idle, the command asks the CommandUpdate handlers whether it
	/// stays enabled; a command without such handlers does not change its items' state.
	/// </summary>
	public class Command : Component
	{
		public Command(IContainer container)
		{
			if (container != null) container.Add(this);
		}

		public string Description { get; set; }

		public string ToolTipText { get; set; }

		public bool UpdateOnly { get; set; }

		public event EventHandler CommandExecute;

		public event CommandUpdateEventHandler CommandUpdate;

		/// <summary>Enabled by default, before the CommandUpdate handlers.</summary>
		internal Func<bool> EnabledPadrao { get; set; }

		internal bool TemAtualizacao
		{
			get { return CommandUpdate != null || EnabledPadrao != null; }
		}

		public void Execute(object sender)
		{
			if (CommandExecute != null) CommandExecute(sender, EventArgs.Empty);
		}

		/// <summary>The state the command's items should have now.</summary>
		public bool GetEnabled()
		{
			CommandUpdateEventArgs e = new CommandUpdateEventArgs(EnabledPadrao == null || EnabledPadrao());
			if (CommandUpdate != null) CommandUpdate(this, e);
			return e.Enabled;
		}
	}
}
