using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using WK;
using WK.Radar.Objetos;

namespace FPFerias
{
	/// <summary>
	/// Warns that there is paid leave on the vacation days (each day adds one to the vacation) and
	/// asks whether the save goes on: Sim (Yes) or Não (No).
	/// </summary>
	public class LicencaRemuneradaFeriasForm : Form
	{
		private Label mensagemLabel;
		private ListBox funcionariosListBox;
		private ListBox datasListBox;
		private Button simButton;
		private Button naoButton;

		/// <summary>The codes of the employees on leave and the days of the leave.</summary>
		public LicencaRemuneradaFeriasForm(uint[] codigos, DateTime[] datas)
			: this(null, codigos, datas)
		{
		}

		/// <summary>The employee ("código - nome"), when there is only one.</summary>
		public LicencaRemuneradaFeriasForm(string funcionario, uint[] codigos, DateTime[] datas)
		{
			InitializeComponent();
			this.mensagemLabel.Text = (funcionario != null ? "O " + Funcionario.DescricaoTela + " " + funcionario + " tem" : "Os " + Funcionario.DescricaoTelaPlural + " abaixo têm")
				+ " licença remunerada nos dias abaixo, dentro do período de férias. Cada dia de licença acrescenta um dia às férias." + Environment.NewLine + "Deseja continuar?";
			this.funcionariosListBox.Items.AddRange(codigos.Select(c => (object)c.ToString()).ToArray());
			this.datasListBox.Items.AddRange(datas.Select(d => (object)d.FormatDateTimeToString()).ToArray());
		}

		private void InitializeComponent()
		{
			this.mensagemLabel = new Label { Location = new Point(12, 9), Size = new Size(360, 48), Name = "mensagemLabel" };
			this.funcionariosListBox = new ListBox { Location = new Point(12, 62), Size = new Size(175, 110), Name = "funcionariosListBox" };
			this.datasListBox = new ListBox { Location = new Point(197, 62), Size = new Size(175, 110), Name = "datasListBox" };
			this.simButton = new Button { Text = "Sim", DialogResult = DialogResult.Yes, Location = new Point(216, 182), Name = "simButton" };
			this.naoButton = new Button { Text = "Não", DialogResult = DialogResult.No, Location = new Point(297, 182), Name = "naoButton" };
			this.Controls.AddRange(new Control[] { this.mensagemLabel, this.funcionariosListBox, this.datasListBox, this.simButton, this.naoButton });
			this.AcceptButton = this.simButton;
			this.CancelButton = this.naoButton;
			this.ClientSize = new Size(384, 216);
			this.FormBorderStyle = FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.ShowInTaskbar = false;
			this.StartPosition = FormStartPosition.CenterParent;
			this.Text = "Licença Remunerada nas Férias";
		}
	}
}
