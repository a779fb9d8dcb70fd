/*
 * Shows two tab pages and, whenever the selected tab changes, points the form's editor, action
 * label, OK and Cancel buttons and field panel at the shown tab's control. The Incluir and Excluir
 * buttons then act on whichever editor is current.
 */
using System;
using System.Windows.Forms;
using WK.Radar.Windows;

namespace FPTabGov
{
	/// <summary>
	/// Government tables: the INSS and IRRF tabs. The tab shown hands its editor, action label, OK
	/// and Cancel buttons and field panel to the screen's record editing.
	/// </summary>
	public class MainForm : RadarDataForm
	{
		private Panel botoesPanel;
		private Button incluirButton;
		private Button excluirButton;
		private TabControl tabelasTabControl;
		private TabPage inssTabPage;
		private TabPage irrfTabPage;
		private INSSUserControl inssUserControl;
		private IRRFUserControl irrfUserControl;

		public MainForm()
		{
			InitializeComponent();
			// The INSS tab is selected at start, so its parts are wired before any tab change.
			MostraParte(inssUserControl);
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing)
			{
				// Both editors are disposed, not only the current one.
				inssUserControl.Editor.Dispose();
				irrfUserControl.Editor.Dispose();
			}
			base.Dispose(disposing);
		}

		private void InitializeComponent()
		{
			this.botoesPanel = new Panel();
			this.incluirButton = new Button();
			this.excluirButton = new Button();
			this.tabelasTabControl = new TabControl();
			this.inssTabPage = new TabPage();
			this.irrfTabPage = new TabPage();
			this.inssUserControl = new INSSUserControl();
			this.irrfUserControl = new IRRFUserControl();
			// 
			// botoesPanel
			// 
			this.incluirButton.Location = new System.Drawing.Point(8, 6);
			this.incluirButton.Name = "incluirButton";
			this.incluirButton.Text = "Incluir";
			this.incluirButton.CausesValidation = false;
			this.incluirButton.Click += new EventHandler(this.incluirButton_Click);
			this.excluirButton.Location = new System.Drawing.Point(88, 6);
			this.excluirButton.Name = "excluirButton";
			this.excluirButton.Text = "Excluir";
			this.excluirButton.CausesValidation = false;
			this.excluirButton.Click += new EventHandler(this.excluirButton_Click);
			this.botoesPanel.Controls.AddRange(new Control[] { this.incluirButton, this.excluirButton });
			this.botoesPanel.Dock = DockStyle.Top;
			this.botoesPanel.Height = 34;
			// 
			// tabelasTabControl
			// 
			this.inssUserControl.Dock = DockStyle.Fill;
			this.irrfUserControl.Dock = DockStyle.Fill;
			this.inssTabPage.Text = "INSS";
			this.inssTabPage.Controls.Add(this.inssUserControl);
			this.irrfTabPage.Text = "IRRF";
			this.irrfTabPage.Controls.Add(this.irrfUserControl);
			this.tabelasTabControl.Controls.AddRange(new Control[] { this.inssTabPage, this.irrfTabPage });
			this.tabelasTabControl.Dock = DockStyle.Fill;
			this.tabelasTabControl.Name = "tabelasTabControl";
			this.tabelasTabControl.SelectedIndexChanged += new EventHandler(this.tabelasTabControl_SelectedIndexChanged);
			// 
			// MainForm
			// 
			this.ClientSize = new System.Drawing.Size(975, 720);
			this.Controls.AddRange(new Control[] { this.tabelasTabControl, this.botoesPanel });
			this.Name = "MainForm";
		}

		private void MostraParte(TabelaGovernoUserControl parte)
		{
			this.Editor = parte.Editor;
			this.AcaoLabel = parte.AcaoLabel;
			this.AcceptButton = parte.AcceptButton;
			this.CancelButton = parte.CancelButton;
			this.DataPanel = parte.DataPanel;
		}

		private void tabelasTabControl_SelectedIndexChanged(object sender, EventArgs e)
		{
			// Any tab other than INSS is treated as IRRF.
			if (tabelasTabControl.SelectedTab == inssTabPage)
				MostraParte(inssUserControl);
			else
				MostraParte(irrfUserControl);
		}

		private void incluirButton_Click(object sender, EventArgs e)
		{
			// Uses whichever editor MostraParte set last.
			this.Editor.OnInclusao();
		}

		private void excluirButton_Click(object sender, EventArgs e)
		{
			this.Editor.Exclui();
		}
	}
}
