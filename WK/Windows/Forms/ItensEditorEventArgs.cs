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

		/// <summary>A linha do item (a partir de 0); -1 na inclusão.</summary>
		public int ItemIndex { get; private set; }

		/// <summary>O item é novo (não é o de uma linha).</summary>
		public bool EmInclusao
		{
			get { return ItemIndex == -1; }
		}

		/// <summary>O botão ou a grade que pediu a ação.</summary>
		public Control ControleOrigem { get; private set; }
	}
}
