/*
 * The constructor builds the list. Each id is read through a FuncionarioBiz of the open company;
 * ids that read as null are dropped, and so are dismissed employees unless exibirDemitidos is set.
 * Every remaining employee is listed as checked. funcionarios keeps the same order as the list
 * items, which is what lets okButton_Click map the checked indices back to ids.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using WK.Radar;
using WK.Radar.Biz;
using WK.Radar.Objetos;

namespace FPFerias
{
	/// <summary>
	/// The employees who cannot have their vacation split (under 18 and over 50 years old): OK
	/// calculates the vacation of the ticked ones (IdsSelecionados); Cancelar changes nothing (null).
	/// </summary>
	public class FuncionariosFracionadosForm : Form
	{
		private Label mensagemLabel;
		private CheckedListBox funcionariosListBox;
		private Button okButton;
		private Button cancelarButton;
		private Funcionario[] funcionarios;

		public FuncionariosFracionadosForm(uint[] idsFuncionarios, bool exibirDemitidos)
		{
			InitializeComponent();
			FuncionarioBiz bizFuncionario = new FuncionarioBiz(RadarInstance.EmpresaAtual);
			this.funcionarios = idsFuncionarios.Select(bizFuncionario.Le)
				.Where(f => f != null && (exibirDemitidos || !f.EstaDemitido())).ToArray();
			foreach (Funcionario funcionario in this.funcionarios)
				this.funcionariosListBox.Items.Add(funcionario.Codigo + " - " + funcionario.Nome, true);
		}

		/// <summary>The ticked ones, after OK; null if the screen was cancelled.</summary>
		public uint[] IdsSelecionados { get; private set; }

		private void InitializeComponent()
		{
			this.mensagemLabel = new Label { Location = new Point(12, 9), Size = new Size(400, 58), Name = "mensagemLabel" };
			this.mensagemLabel.Text = string.Format("Conforme Art. 134 §2º da CLT, {0} com idade inferior a 18 anos e superior a 50 anos não poderão ter seu período de gozo de férias fracionado.{1}Marque os {0} que terão as férias calculadas mesmo assim.",
				Funcionario.DescricaoTelaPlural, Environment.NewLine);
			this.funcionariosListBox = new CheckedListBox { Location = new Point(12, 72), Size = new Size(400, 120), CheckOnClick = true, Name = "funcionariosListBox" };
			this.okButton = new Button { Text = "OK", DialogResult = DialogResult.OK, Location = new Point(256, 202), Name = "okButton" };
			this.okButton.Click += new EventHandler(this.okButton_Click);
			this.cancelarButton = new Button { Text = "Cancelar", DialogResult = DialogResult.Cancel, Location = new Point(337, 202), Name = "cancelarButton" };
			this.Controls.AddRange(new Control[] { this.mensagemLabel, this.funcionariosListBox, this.okButton, this.cancelarButton });
			this.AcceptButton = this.okButton;
			this.CancelButton = this.cancelarButton;
			this.ClientSize = new Size(424, 236);
			this.FormBorderStyle = FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.ShowInTaskbar = false;
			this.StartPosition = FormStartPosition.CenterParent;
			this.Text = "Férias Fracionadas";
		}

		private void okButton_Click(object sender, EventArgs e)
		{
			// For example, items 0 and 2 checked give funcionarios[0].Id and funcionarios[2].Id.
			// The handler runs while the dialog is still open, so the ids are set by the time
			// ShowDialog returns OK.
			this.IdsSelecionados = this.funcionariosListBox.CheckedIndices.Cast<int>().Select(i => this.funcionarios[i].Id).ToArray();
		}
	}
}
