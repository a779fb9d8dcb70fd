/*
 * Three labels in a group box that fills the control show one Ferias. Every change of
 * PeriodoSelecionado redraws them through Mostra. The constructor also calls Mostra once, so the
 * labels start with their captions and empty values. Text and ExibirSaldo pass straight through to
 * the group box caption and to the balance label's visibility, so neither keeps state of its own.
 */
using System.Drawing;
using System.Windows.Forms;
using WK;
using WK.Radar.Folha.Objetos;

namespace FPFerias.Controls
{
	/// <summary>
	/// The chosen accrual period, in a box titled with Text: the accrual and grant dates and, with
	/// ExibirSaldo, the balance of days.
	/// </summary>
	public class PeriodoFeriasUserControl : UserControl
	{
		private GroupBox groupBox;
		private Label aquisicaoLabel;
		private Label concessaoLabel;
		private Label saldoLabel;
		/// <summary>
		/// Read by Mostra and assigned only in the PeriodoSelecionado setter, so the labels are
		/// redrawn on every change.
		/// </summary>
		private Ferias periodoSelecionado;

		public PeriodoFeriasUserControl()
		{
			this.groupBox = new GroupBox { Dock = DockStyle.Fill };
			this.aquisicaoLabel = new Label { Location = new Point(8, 18), Size = new Size(230, 16), Name = "aquisicaoLabel" };
			this.concessaoLabel = new Label { Location = new Point(240, 18), Size = new Size(230, 16), Name = "concessaoLabel" };
			this.saldoLabel = new Label { Location = new Point(480, 18), Size = new Size(150, 16), Name = "saldoLabel" };
			this.groupBox.Controls.AddRange(new Control[] { this.aquisicaoLabel, this.concessaoLabel, this.saldoLabel });
			this.Controls.Add(this.groupBox);
			Mostra();
		}

		public override string Text
		{
			get { return this.groupBox.Text; }
			set { this.groupBox.Text = value; }
		}

		public bool ExibirSaldo
		{
			get { return this.saldoLabel.Visible; }
			set { this.saldoLabel.Visible = value; }
		}

		/// <summary>The period shown; null clears the box.</summary>
		public Ferias PeriodoSelecionado
		{
			get { return this.periodoSelecionado; }
			set
			{
				this.periodoSelecionado = value;
				Mostra();
			}
		}

		private void Mostra()
		{
			Ferias p = this.periodoSelecionado;
			// Each range is written as "start a end" with FormatDateTimeToString. With no period
			// only the caption is left, for example "Aquisitivo: ".
			this.aquisicaoLabel.Text = "Aquisitivo: " + (p == null ? "" : p.InicioAquisicao.FormatDateTimeToString() + " a " + p.TerminoAquisicao.FormatDateTimeToString());
			this.concessaoLabel.Text = "Concessivo: " + (p == null ? "" : p.InicioConcessao.FormatDateTimeToString() + " a " + p.TerminoConcessao.FormatDateTimeToString());
			// The balance is blank when either the period or its SituacaoFerias is null, so a
			// period without a situation still shows its dates.
			this.saldoLabel.Text = "Saldo: " + (p == null || p.SituacaoFerias == null ? "" : Conversao.ParaString(p.SituacaoFerias.NumeroDiasSaldo, 2) + " dias");
		}
	}
}
