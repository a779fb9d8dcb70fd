/*
 * Builds a table of 13th-salary and vacation provisions for every employee of the company and
 * shows it. The calculation only supplies the competence label and decides whether anything is
 * listed; the amounts come from each employee's current Salario.
 */
using System;
using System.Windows.Forms;
using WK.Radar.Data;
using WK.Radar.Folha.Objetos;
using WK.Radar.Objetos;

namespace WK.Radar.Folha.Windows
{
	/// <summary>
	/// Stand-in for the provisions report: lists, per employee, the provisions for the calculation's
	/// competence on the saved salary (13th salary: salary / 12; vacation: (salary + 1/3) / 12), with
	/// the totals.
	/// </summary>
	public class VisualizaProvisaoForm : Form
	{
		private Label competenciaLabel;
		private ListView provisoesListView;

		private VisualizaProvisaoForm(AbreEmpresaResult empresa, CalculoProvisao calculo)
		{
			competenciaLabel = new Label { Dock = DockStyle.Top, Height = 24, Name = "competenciaLabel" };
			provisoesListView = new ListView { Dock = DockStyle.Fill, View = View.Details, FullRowSelect = true, Name = "provisoesListView" };
			provisoesListView.Columns.Add("Código", 60);
			provisoesListView.Columns.Add("Nome", 160);
			foreach (string titulo in new string[] { "Salário", "13º Salário", "Férias + 1/3", "Total" })
				provisoesListView.Columns.Add(titulo, 90, HorizontalAlignment.Right);
			// The list is added before the label because docking is laid out from the last added
			// control, so the Top label takes its strip first and the Fill list gets the rest.
			Controls.Add(provisoesListView);
			Controls.Add(competenciaLabel);
			ClientSize = new System.Drawing.Size(600, 300);
			Text = "Cálculo de Provisões - " + empresa;

			// Without a calculation the columns stay empty and only the message shows.
			if (calculo == null)
			{
				competenciaLabel.Text = "Não há cálculo de provisão para visualizar.";
				return;
			}
			competenciaLabel.Text = "Competência: " + calculo.Competencia;
			decimal totalSalario = 0, total13 = 0, totalFerias = 0;
			foreach (Funcionario funcionario in new Repositorio<Funcionario>(empresa).Busca())
			{
				// Amounts are rounded to cents per employee before being summed, so the Total row
				// adds rounded values; e.g. salary 1200 gives 100.00 and (1200 + 400) / 12 =
				// 133.33.
				decimal provisao13 = Math.Round(funcionario.Salario / 12, 2);
				decimal provisaoFerias = Math.Round((funcionario.Salario + funcionario.Salario / 3) / 12, 2);
				Adiciona(funcionario.Codigo.ToString(), funcionario.Nome, funcionario.Salario, provisao13, provisaoFerias);
				totalSalario += funcionario.Salario;
				total13 += provisao13;
				totalFerias += provisaoFerias;
			}
			Adiciona("", "Total", totalSalario, total13, totalFerias);
		}

		private void Adiciona(string codigo, string nome, decimal salario, decimal provisao13, decimal provisaoFerias)
		{
			// The last column adds only the two provisions, not the salary.
			provisoesListView.Items.Add(new ListViewItem(new string[] {
				codigo, nome, salario.ToString("N2"), provisao13.ToString("N2"), provisaoFerias.ToString("N2"),
				(provisao13 + provisaoFerias).ToString("N2") }));
		}

		/// <summary>
		/// Shows the calculation (null: says there is no calculation) over the owner form; modal, it
		/// waits until the form is closed.
		/// </summary>
		public static void Visualiza(AbreEmpresaResult empresa, Form owner, CalculoProvisao calculo, bool modal)
		{
			VisualizaProvisaoForm form = new VisualizaProvisaoForm(empresa, calculo);
			// Modal, the form is disposed on return; otherwise the call returns at once and the
			// form stays open, owned by owner.
			if (modal)
				using (form) form.ShowDialog(owner);
			else
				form.Show(owner);
		}
	}
}
