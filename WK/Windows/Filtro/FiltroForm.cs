/*
 * Builds a fixed dialog: a table of label, from and to columns above a bar of buttons.
 * AdicionaLinha adds a field's row and grows the height to fit. Filtrar raises the Filtrar event
 * and closes with OK. Limpar empties every control but the labels and leaves the form open. F1
 * opens help through the HelpProvider keyword.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using WK.Windows.Filtro.Enums;

namespace WK.Windows.Filtro
{
	/// <summary>
	/// The filter screen: one row per field (the label and the control, or from/to in a range).
	/// Filtrar applies and closes; Limpar empties the fields; F1 opens the filter's help.
	/// </summary>
	public class FiltroForm : Form
	{
		readonly TableLayoutPanel tabela = new TableLayoutPanel();

		public FiltroForm(string titulo, string diretorioAjuda, string chaveAjuda, TamanhoTelaFiltro tamanho)
		{
			Text = titulo;
			FormBorderStyle = FormBorderStyle.FixedDialog;
			MaximizeBox = false;
			MinimizeBox = false;
			ShowInTaskbar = false;
			StartPosition = FormStartPosition.CenterParent;
			int largura = tamanho == TamanhoTelaFiltro.Grande ? 560 : 420;

			tabela.ColumnCount = 3;
			tabela.AutoSize = true;
			tabela.Dock = DockStyle.Top;
			tabela.Padding = new Padding(8);
			tabela.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 140));
			// The two value columns share what is left after 160 pixels, using integer division:
			// 420 gives 130 each, 560 gives 200 each.
			tabela.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, (largura - 160) / 2));
			tabela.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, (largura - 160) / 2));

			Button filtrar = new Button { Text = "&Filtrar", DialogResult = DialogResult.OK };
			Button limpar = new Button { Text = "&Limpar" };
			Button cancelar = new Button { Text = "&Cancelar", DialogResult = DialogResult.Cancel };
			// The event is raised in the click handler, while the controls can still be read. The
			// button's DialogResult then ends a modal ShowDialog.
			filtrar.Click += (s, e) => { if (Filtrar != null) Filtrar(this, EventArgs.Empty); };
			limpar.Click += (s, e) => Limpa();
			FlowLayoutPanel botoes = new FlowLayoutPanel { Dock = DockStyle.Bottom, FlowDirection = FlowDirection.RightToLeft, Height = 36 };
			// Right-to-left flow puts the first control added (cancelar) at the far right, so the
			// buttons read Filtrar, Limpar, Cancelar.
			botoes.Controls.AddRange(new Control[] { cancelar, limpar, filtrar });
			AcceptButton = filtrar;
			CancelButton = cancelar;

			HelpProvider ajuda = new HelpProvider { HelpNamespace = diretorioAjuda };
			ajuda.SetHelpKeyword(this, chaveAjuda);

			Controls.Add(tabela);
			Controls.Add(botoes);
			ClientSize = new Size(largura, 80);
		}

		/// <summary>The user asked to filter with the fields' values.</summary>
		public event EventHandler Filtrar;

		internal void AdicionaLinha(string descricao, Control[] controles)
		{
			// RowCount++ yields the old count, which is the new row's index: the first row is 0.
			int linha = tabela.RowCount++;
			tabela.Controls.Add(new Label { Text = descricao, AutoSize = true, Anchor = AnchorStyles.Left }, 0, linha);
			for (int i = 0; i < controles.Length; i++)
			{
				controles[i].Dock = DockStyle.Fill;
				tabela.Controls.Add(controles[i], i + 1, linha);
			}
			// A single control spans both value columns.
			if (controles.Length == 1) tabela.SetColumnSpan(controles[0], 2);
			// The extra 44 pixels leave room for the 36-pixel button bar.
			ClientSize = new Size(ClientSize.Width, tabela.PreferredSize.Height + 44);
		}

		void Limpa()
		{
			foreach (Control controle in tabela.Controls)
				if (!(controle is Label)) WK.Windows.Forms.ControlHelper.LimpaControle(controle);
		}
	}
}
