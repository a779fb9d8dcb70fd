/*
 * Splits one multi-company file by company and runs the chosen layout's import in each company. It
 * collects a result line per company, with indented occurrences, into the read-only text box.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using WK.Importacao;
using WK.Radar;
using WK.Radar.Data;
using WK.Windows.Forms;

namespace FPAutoImp
{
	/// <summary>
	/// Imports a file with lines of several companies (the first column is the company code): for
	/// each company of the data root, its lines go to a file of its own, which the layout import
	/// saves in that company. The result tells, per company, what was imported or that no line was
	/// its own.
	/// </summary>
	public class MainForm : BaseForm
	{
		private Label formatoLabel;
		private ComboBox formatoComboBox;
		private Label arquivoLabel;
		private TextBox arquivoTextBox;
		private Button procurarButton;
		private Button importarButton;
		private TextBox resultadoTextBox;

		public MainForm()
		{
			InitializeComponent();
			formatoComboBox.Items.AddRange(FormatoImportacao.Busca().ToArray());
			// The first layout is preselected when any exist.
			if (formatoComboBox.Items.Count > 0) formatoComboBox.SelectedIndex = 0;
		}

		private void InitializeComponent()
		{
			this.formatoLabel = new Label();
			this.formatoComboBox = new ComboBox();
			this.arquivoLabel = new Label();
			this.arquivoTextBox = new TextBox();
			this.procurarButton = new Button();
			this.importarButton = new Button();
			this.resultadoTextBox = new TextBox();
			this.formatoLabel.Text = "Leiaute:";
			this.formatoLabel.Location = new Point(12, 15);
			this.formatoLabel.AutoSize = true;
			this.formatoComboBox.Name = "formatoComboBox";
			this.formatoComboBox.Location = new Point(80, 12);
			this.formatoComboBox.Width = 400;
			this.formatoComboBox.DropDownStyle = ComboBoxStyle.DropDownList;
			this.arquivoLabel.Text = "Arquivo:";
			this.arquivoLabel.Location = new Point(12, 45);
			this.arquivoLabel.AutoSize = true;
			this.arquivoTextBox.Name = "arquivoTextBox";
			this.arquivoTextBox.Location = new Point(80, 42);
			this.arquivoTextBox.Width = 364;
			this.procurarButton.Text = "...";
			this.procurarButton.Location = new Point(450, 41);
			this.procurarButton.Width = 30;
			this.procurarButton.Click += new EventHandler(this.procurarButton_Click);
			this.importarButton.Name = "importarButton";
			this.importarButton.Text = "Importar";
			this.importarButton.Location = new Point(405, 72);
			this.importarButton.Click += new EventHandler(this.importarButton_Click);
			this.resultadoTextBox.Name = "resultadoTextBox";
			this.resultadoTextBox.Location = new Point(12, 105);
			this.resultadoTextBox.Size = new Size(468, 200);
			this.resultadoTextBox.Multiline = true;
			this.resultadoTextBox.ReadOnly = true;
			this.resultadoTextBox.ScrollBars = ScrollBars.Vertical;
			this.ClientSize = new Size(492, 317);
			this.Controls.AddRange(new Control[] { this.formatoLabel, this.formatoComboBox, this.arquivoLabel,
				this.arquivoTextBox, this.procurarButton, this.importarButton, this.resultadoTextBox });
			this.FormBorderStyle = FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.StartPosition = FormStartPosition.CenterScreen;
			this.Text = "Importação de Várias Empresas";
		}

		private void procurarButton_Click(object sender, EventArgs e)
		{
			using (OpenFileDialog dialogo = new OpenFileDialog())
			{
				if (dialogo.ShowDialog(this) == DialogResult.OK) arquivoTextBox.Text = dialogo.FileName;
			}
		}

		private void importarButton_Click(object sender, EventArgs e)
		{
			FormatoImportacao formato = formatoComboBox.SelectedItem as FormatoImportacao;
			// A blank or whitespace-only path is refused; the trimmed path is the one that gets
			// opened.
			if (formato == null || arquivoTextBox.Text.Trim().Length == 0)
			{
				MessageBox("Escolha o leiaute e o arquivo.");
				return;
			}
			List<string> resultado = new List<string>();
			try
			{
				MultiEmpresaImportFile arquivo = new MultiEmpresaImportFile(arquivoTextBox.Text.Trim());
				FuncaoImportacao funcao = FuncaoImportacao.Busca(formato.Funcao);
				foreach (string nome in Dados.GetEmpresas())
				{
					AbreEmpresaResult empresa = Dados.AbreEmpresa(nome);
					// Null means no line carried this company's code; the company is then skipped
					// without being made current.
					string arquivoEmpresa = arquivo.GeraArquivoEmpresaIndividual(empresa.Codigo.ToString(), formato);
					if (arquivoEmpresa == null)
					{
						resultado.Add(empresa + ": nenhuma linha do arquivo é desta empresa.");
						continue;
					}
					// The company is made current before Importa so the records are saved in it.
					RadarInstance.DefineEmpresa(empresa);
					List<string> ocorrencias = new List<string>();
					resultado.Add(empresa + ": " + funcao.Importa(arquivoEmpresa, formato, ocorrencias) + " registro(s) importado(s).");
					// Each occurrence the import reported is listed under its company, indented
					// four spaces.
					resultado.AddRange(ocorrencias.ConvertAll(o => "    " + o));
				}
			}
			catch (Exception ex)
			{
				// Any failure stops the loop; the lines gathered so far are still shown, followed
				// by the error message.
				resultado.Add(ex.Message);
			}
			resultadoTextBox.Lines = resultado.ToArray();
		}
	}
}
