using System;
using System.ComponentModel;

namespace WK.Windows.Forms
{
	/// <summary>
	/// Uma ação da tela, ligada a itens de menu, botões e botões da barra (RadarCommandList.SetCommand).
	/// Executar um deles dispara CommandExecute, com o item como sender. Quando a tela está ociosa, o
	/// comando pergunta aos tratadores de CommandUpdate se fica habilitado; um comando sem esses
	/// tratadores não muda o estado dos seus itens.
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

		/// <summary>Habilitado por padrão, antes dos tratadores de CommandUpdate.</summary>
		internal Func<bool> EnabledPadrao { get; set; }

		internal bool TemAtualizacao
		{
			get { return CommandUpdate != null || EnabledPadrao != null; }
		}

		public void Execute(object sender)
		{
			if (CommandExecute != null) CommandExecute(sender, EventArgs.Empty);
		}

		/// <summary>O estado que os itens do comando devem ter agora.</summary>
		public bool GetEnabled()
		{
			CommandUpdateEventArgs e = new CommandUpdateEventArgs(EnabledPadrao == null || EnabledPadrao());
			if (CommandUpdate != null) CommandUpdate(this, e);
			return e.Enabled;
		}
	}
}
