/*
 * Hosts two loan screens in one form and keeps one of them visible. MostraParte stores the chosen
 * screen in parte and hands its editor, action label, OK and Cancel buttons and field panel to the
 * base data form. The top buttons all act through parte, so they follow whichever screen the radio
 * buttons chose. Both screens share one status bar, and when a company opens both lists are
 * refreshed, not just the visible one.
 */
using System;
using System.Windows.Forms;
using WK;
using WK.Radar;
using WK.Radar.Windows;
using WK.Windows.Forms;

namespace FPEmprestimo
{
	/// <summary>
	/// Loans: the individual and the collective loan screens, one at a time. The screen shown hands
	/// its editor, action label, OK and Cancel buttons and field panel to the record editing; the
	/// buttons at the top add, delete, filter and reload its list.
	/// </summary>
	public class MainForm : RadarDataForm
	{
		private Panel botoesPanel;
		private RadioButton individualRadioButton;
		private RadioButton coletivoRadioButton;
		private Button incluirButton;
		private Button excluirButton;
		private Button filtroButton;
		private Button atualizarButton;
		private RadarStatusBar statusBar;
		private EmprestimoIndividualUserControl individualUserControl;
		private EmprestimoColetivoUserControl coletivoUserControl;
		private EmprestimoUserControl parte;

		public MainForm()
		{
			InitializeComponent();
			this.individualUserControl.Editor.StatusBar = this.statusBar;
			this.coletivoUserControl.Editor.StatusBar = this.statusBar;
			// Subscribed after the editors, which reread all loans when the company opens, so each
			// screen's list goes back to the loans of the viewing period.
			RadarInstance.AbriuEmpresa += this.OnAbriuEmpresa;
			// Shows the individual screen first, matching its checked radio button and the
			// collective screen starting hidden.
			MostraParte(this.individualUserControl);
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing)
			{
				// Removes the handler so the company event no longer calls into a disposed form.
				RadarInstance.AbriuEmpresa -= this.OnAbriuEmpresa;
			}
			base.Dispose(disposing);
		}

		private void InitializeComponent()
		{
			this.botoesPanel = new Panel();
			this.individualRadioButton = new RadioButton();
			this.coletivoRadioButton = new RadioButton();
			this.incluirButton = new Button();
			this.excluirButton = new Button();
			this.filtroButton = new Button();
			this.atualizarButton = new Button();
			this.statusBar = new RadarStatusBar();
			this.individualUserControl = new EmprestimoIndividualUserControl();
			this.coletivoUserControl = new EmprestimoColetivoUserControl();
			// 
			// botoesPanel
			// 
			this.individualRadioButton.Location = new System.Drawing.Point(8, 8);
			this.individualRadioButton.Name = "individualRadioButton";
			this.individualRadioButton.Text = "Individual";
			this.individualRadioButton.Width = 80;
			this.individualRadioButton.Checked = true;
			this.individualRadioButton.CheckedChanged += new EventHandler(this.parteRadioButton_CheckedChanged);
			this.coletivoRadioButton.Location = new System.Drawing.Point(90, 8);
			this.coletivoRadioButton.Name = "coletivoRadioButton";
			this.coletivoRadioButton.Text = "Coletivo";
			this.coletivoRadioButton.Width = 80;
			this.incluirButton.Location = new System.Drawing.Point(190, 6);
			this.incluirButton.Name = "incluirButton";
			this.incluirButton.Text = "Incluir";
			this.incluirButton.CausesValidation = false;
			this.incluirButton.Click += new EventHandler(this.incluirButton_Click);
			this.excluirButton.Location = new System.Drawing.Point(270, 6);
			this.excluirButton.Name = "excluirButton";
			this.excluirButton.Text = "Excluir";
			this.excluirButton.CausesValidation = false;
			this.excluirButton.Click += new EventHandler(this.excluirButton_Click);
			this.filtroButton.Location = new System.Drawing.Point(350, 6);
			this.filtroButton.Name = "filtroButton";
			this.filtroButton.Text = "Filtro...";
			this.filtroButton.CausesValidation = false;
			this.filtroButton.Click += new EventHandler(this.filtroButton_Click);
			this.atualizarButton.Location = new System.Drawing.Point(430, 6);
			this.atualizarButton.Name = "atualizarButton";
			this.atualizarButton.Text = "Atualizar";
			this.atualizarButton.CausesValidation = false;
			this.atualizarButton.Click += new EventHandler(this.atualizarButton_Click);
			this.botoesPanel.Controls.AddRange(new Control[] { this.individualRadioButton, this.coletivoRadioButton, this.incluirButton,
				this.excluirButton, this.filtroButton, this.atualizarButton });
			this.botoesPanel.Dock = DockStyle.Top;
			this.botoesPanel.Height = 34;
			// 
			// screens
			// 
			this.individualUserControl.Dock = DockStyle.Fill;
			this.coletivoUserControl.Dock = DockStyle.Fill;
			this.coletivoUserControl.Visible = false;
			// 
			// MainForm
			// 
			this.ClientSize = new System.Drawing.Size(1210, 700);
			this.Controls.AddRange(new Control[] { this.individualUserControl, this.coletivoUserControl, this.statusBar, this.botoesPanel });
			this.Name = "MainForm";
		}

		private void MostraParte(EmprestimoUserControl parte)
		{
			this.parte = parte;
			this.individualUserControl.Visible = parte == this.individualUserControl;
			this.coletivoUserControl.Visible = parte == this.coletivoUserControl;
			this.Editor = parte.Editor;
			this.AcaoLabel = parte.AcaoLabel;
			this.AcceptButton = parte.AcceptButton;
			this.CancelButton = parte.CancelButton;
			// The cast requires the screen's field parent to be a Panel; any other control throws
			// InvalidCastException.
			this.DataPanel = (Panel)parte.DataParentControl;
			parte.SetFocusInPrimeiroControle();
		}

		private void OnAbriuEmpresa(object sender, EmpresaEventArgs e)
		{
			AtualizaLista(this.individualUserControl);
			AtualizaLista(this.coletivoUserControl);
		}

		// The screen's list goes back to the loans of the viewing period, with the filter applied.
		private static void AtualizaLista(EmprestimoUserControl parte)
		{
			parte.AtualizaGridEmprestimos();
			parte.SetDataSourceFiltro();
		}

		private void parteRadioButton_CheckedChanged(object sender, EventArgs e)
		{
			// Only the individual button is wired, which is enough: checking either radio button
			// unchecks the other, so this fires on every switch.
			MostraParte(this.individualRadioButton.Checked ? (EmprestimoUserControl)this.individualUserControl : this.coletivoUserControl);
		}

		private void incluirButton_Click(object sender, EventArgs e)
		{
			this.parte.Editor.OnInclusao();
			this.parte.SetFocusInPrimeiroControle();
		}

		private void excluirButton_Click(object sender, EventArgs e)
		{
			// Nothing is deleted while the editor is including a new record.
			if (this.parte.Editor.EmInclusao)
			{
				return;
			}

			try
			{
				this.parte.Editor.Exclui();
			}
			catch (WKConsistenciaException ex)
			{
				// Consistency failures become a message; any other exception is not caught here.
				MessageBox(ex.Message);
			}
		}

		private void filtroButton_Click(object sender, EventArgs e)
		{
			this.parte.FiltroForm.ShowDialog(this);
		}

		private void atualizarButton_Click(object sender, EventArgs e)
		{
			AtualizaLista(this.parte);
		}
	}
}
