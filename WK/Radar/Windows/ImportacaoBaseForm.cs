/*
 * Base dialog for import and export. The subclass supplies the file dialog and Executa; this form
 * collects the file path and a layout and shows Executa's returned message. OnLoad lists the
 * default layout first, then the saved layouts whose Funcao matches, so Funcao must be set before
 * the form loads.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using WK.Importacao;
using WK.Windows.Forms;

namespace WK.Radar.Windows
{
	/// <summary>
	/// The screen shared by import and export: the file, the layout (the default one, separated by
	/// ';', or one of those saved for the function) and the button that runs it.
	/// </summary>
	public abstract class ImportacaoBaseForm : BaseForm
	{
		private Label arquivoLabel;
		private TextBox arquivoTextBox;
		private Button procurarButton;
		private Label formatoLabel;
		private ComboBox formatoComboBox;
		private Button executarButton;
		private Button fecharButton;

		protected ImportacaoBaseForm(string acao)
		{
			InitializeComponent();
			// The run button's caption comes from the subclass, which is what tells an import
			// screen from an export one.
			executarButton.Text = acao;
		}

		/// <summary>The import or export function (FuncaoImportacao).</summary>
		public string Funcao { get; set; }

		public Modulo Modulo { get; set; }

		/// <summary>The screen that opened this one.</summary>
		public Control Controle { get; set; }

		/// <summary>Runs on the file with the layout; returns the result message.</summary>
		protected abstract string Executa(FuncaoImportacao funcao, string arquivo, FormatoImportacao formato);

		protected abstract FileDialog CriaDialogo();

		private void InitializeComponent()
		{
			this.arquivoLabel = new Label();
			this.arquivoTextBox = new TextBox();
			this.procurarButton = new Button();
			this.formatoLabel = new Label();
			this.formatoComboBox = new ComboBox();
			this.executarButton = new Button();
			this.fecharButton = new Button();
			this.arquivoLabel.Text = "Arquivo:";
			this.arquivoLabel.Location = new Point(12, 15);
			this.arquivoLabel.AutoSize = true;
			this.arquivoTextBox.Name = "arquivoTextBox";
			this.arquivoTextBox.Location = new Point(80, 12);
			this.arquivoTextBox.Width = 300;
			this.procurarButton.Text = "...";
			this.procurarButton.Location = new Point(386, 11);
			this.procurarButton.Width = 30;
			this.procurarButton.Click += new EventHandler(this.procurarButton_Click);
			this.formatoLabel.Text = "Leiaute:";
			this.formatoLabel.Location = new Point(12, 45);
			this.formatoLabel.AutoSize = true;
			this.formatoComboBox.Name = "formatoComboBox";
			this.formatoComboBox.Location = new Point(80, 42);
			this.formatoComboBox.Width = 336;
			this.formatoComboBox.DropDownStyle = ComboBoxStyle.DropDownList;
			this.executarButton.Name = "executarButton";
			this.executarButton.Location = new Point(260, 80);
			this.executarButton.Click += new EventHandler(this.executarButton_Click);
			this.fecharButton.Text = "Fechar";
			this.fecharButton.Location = new Point(341, 80);
			this.fecharButton.DialogResult = DialogResult.Cancel;
			this.ClientSize = new Size(430, 115);
			this.Controls.AddRange(new Control[] { this.arquivoLabel, this.arquivoTextBox, this.procurarButton,
				this.formatoLabel, this.formatoComboBox, this.executarButton, this.fecharButton });
			this.CancelButton = this.fecharButton;
			this.FormBorderStyle = FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.StartPosition = FormStartPosition.CenterParent;
		}

		protected override void OnLoad(EventArgs e)
		{
			base.OnLoad(e);
			// The default layout is a FormatoImportacao with only Nome set; it sits at index 0, so
			// it is the one selected on load.
			formatoComboBox.Items.Add(new FormatoImportacao { Nome = "Padrão (campos separados por ;)" });
			formatoComboBox.Items.AddRange(FormatoImportacao.Busca().Where(f => f.Funcao == Funcao).ToArray());
			formatoComboBox.SelectedIndex = 0;
		}

		private void procurarButton_Click(object sender, EventArgs e)
		{
			using (FileDialog dialogo = CriaDialogo())
			{
				// The dialog starts from the typed path, and the text box changes only when the
				// user confirms with OK.
				dialogo.FileName = arquivoTextBox.Text;
				if (dialogo.ShowDialog(this) == DialogResult.OK) arquivoTextBox.Text = dialogo.FileName;
			}
		}

		private void executarButton_Click(object sender, EventArgs e)
		{
			// A path of only spaces counts as empty, and Executa is not called.
			if (arquivoTextBox.Text.Trim().Length == 0)
			{
				MessageBox("Informe o arquivo.");
				return;
			}
			string resultado;
			try
			{
				// Any exception, whether from the function lookup or from Executa, becomes the
				// message shown, so a failure is reported the same way as a result.
				resultado = Executa(FuncaoImportacao.Busca(Funcao), arquivoTextBox.Text.Trim(), (FormatoImportacao)formatoComboBox.SelectedItem);
			}
			catch (Exception ex)
			{
				resultado = ex.Message;
			}
			MessageBox(resultado, Text, MessageBoxIcon.Information, MessageBoxButtons.OK);
		}
	}
}
