using System;
using System.Windows.Forms;

namespace WK.Windows.Forms
{
	public delegate void ItensEditorEventHandler(object sender, ItensEditorEventArgs e);

	public class ItensEditorEventArgs : EventArgs
	{
		public ItensEditorEventArgs(TipoAcaoItensEditor acao, object objetoEmEdicao, int itemIndex, Control controleOrigem)
		{
			Acao = acao;
			ObjetoEmEdicao = objetoEmEdicao;
			ItemIndex = itemIndex;
			ControleOrigem = controleOrigem;
		}

		public TipoAcaoItensEditor Acao { get; private set; }

		public object ObjetoEmEdicao { get; private set; }

		/// <summary>The item's row (from 0); -1 on inclusion.</summary>
		public int ItemIndex { get; private set; }

		/// <summary>The item is new (not the one of a row).</summary>
		public bool EmInclusao
		{
			get { return ItemIndex == -1; }
		}

		/// <summary>The button or grid that asked for the action.</summary>
		public Control ControleOrigem { get; private set; }
	}
}
