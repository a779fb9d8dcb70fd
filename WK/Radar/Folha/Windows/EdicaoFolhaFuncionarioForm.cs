using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using WK.Radar.Biz;
using WK.Radar.Data;
using WK.Radar.Folha.Biz;
using WK.Radar.Folha.Objetos;
using WK.Radar.Objetos;
using WK.Windows.Forms;

namespace WK.Radar.Folha.Windows
{
	/// <summary>
	/// Stand-in for editing the employee's calculated sheet: lists, per employee, the calculated
	/// values (event, reference and value) and each one's total. When editing is allowed, the chosen
	/// event's value can be changed, and OK saves the sheet, marked as changed by hand.
	/// </summary>
	public class EdicaoFolhaFuncionarioForm : Form
	{
		readonly List<FolhaFuncionario> folhas;
		readonly WKGrid grade;
		bool alterada;

		internal EdicaoFolhaFuncionarioForm(string titulo, IEnumerable<FolhaFuncionario> folhas)
		{
			Text = titulo;
			StartPosition = FormStartPosition.CenterParent;
			ShowInTaskbar = false;
			MinimizeBox = false;
			ClientSize = new System.Drawing.Size(560, 320);
			this.folhas = folhas.ToList();
			grade = new WKGrid { Dock = DockStyle.Fill, Name = "valoresGrid" };
			grade.Columns.Add(new WKGridColumn(StringHelper.FirstCharToUpper(Funcionario.DescricaoTela), 200, "Empregado"));
			grade.Columns.Add(new WKGridColumn("Evento", 170, "Descricao"));
			grade.Columns.Add(new WKGridColumn("Referência", 80, "Referencia") { HorizontalAlignment = Syncfusion.Windows.Forms.Grid.GridHorizontalAlignment.Right });
			grade.Columns.Add(new WKGridColumn("Valor", 90, "Valor") { HorizontalAlignment = Syncfusion.Windows.Forms.Grid.GridHorizontalAlignment.Right });
			Button ok = new Button { Text = "OK", DialogResult = DialogResult.OK, Dock = DockStyle.Bottom };
			Controls.Add(grade);
			Controls.Add(ok);
			AcceptButton = ok;
			Mostra();
		}

		void Mostra()
		{
			FuncionarioBiz bizFuncionario = new FuncionarioBiz(RadarInstance.EmpresaAtual);
			List<object> linhas = new List<object>();
			foreach (FolhaFuncionario folha in folhas)
			{
				Funcionario funcionario = bizFuncionario.Le(folha.IdFuncionario);
				string empregado = funcionario == null ? folha.IdFuncionario.ToString() : funcionario.Codigo + " - " + funcionario.Nome;
				foreach (EventoCalculado evento in folha.Eventos)
					linhas.Add(new { Empregado = empregado, evento.Descricao, evento.Referencia, evento.Valor });
				linhas.Add(new { Empregado = empregado, Descricao = "Total", Referencia = (decimal?)null, Valor = folha.Eventos.Sum(e => e.Valor) });
			}
			grade.DataSource = linhas;
			grade.Reload();
		}

		/// <summary>
		/// The field and button that change the chosen event's value in the sheet (a single one).
		/// </summary>
		void PermiteAlterar()
		{
			FolhaFuncionario folha = folhas.Single();
			WKValorTextBox valorTextBox = new WKValorTextBox { Name = "valorTextBox", Width = 100 };
			Button alterar = new Button { Name = "alterarButton", Text = "&Alterar Valor", AutoSize = true };
			int linha = -1;
			grade.RowSelectionChanged += (s, e) =>
			{
				linha = e.SelectedRows[0] - 1;
				if (linha < folha.Eventos.Count) valorTextBox.Valor = folha.Eventos[linha].Valor;
			};
			alterar.Click += (s, e) =>
			{
				if (linha < 0 || linha >= folha.Eventos.Count) return;
				folha.Eventos[linha].Valor = valorTextBox.Valor;
				alterada = true;
				Mostra();
			};
			FlowLayoutPanel painel = new FlowLayoutPanel { Dock = DockStyle.Bottom, Height = 32 };
			painel.Controls.AddRange(new Control[] { new Label { Text = "Valor:", AutoSize = true, Margin = new Padding(3, 8, 3, 3) }, valorTextBox, alterar });
			Controls.Add(painel);
		}

		/// <summary>
		/// Shows the employee's sheet in the calculation (the list is empty when there is none). With
		/// podeEditar, changed values are saved on leaving with OK, and the calculation is marked as
		/// having changed sheets.
		/// </summary>
		public static void ExibeCalculoFuncionario(Form owner, string titulo, uint idCalculo, uint idFuncionario, bool podeEditar)
		{
			FolhaFuncionario folha = new FolhaFuncionarioBiz(RadarInstance.EmpresaAtual).Busca(new Calculo { Id = idCalculo }).GetFolhaFuncionario(idFuncionario);
			using (EdicaoFolhaFuncionarioForm form = new EdicaoFolhaFuncionarioForm(titulo, folha == null ? new FolhaFuncionario[0] : new[] { folha }))
			{
				if (podeEditar && folha != null) form.PermiteAlterar();
				if (form.ShowDialog(owner) != DialogResult.OK || !form.alterada) return;
				new Repositorio<FolhaFuncionario>(RadarInstance.EmpresaAtual).Grava(folha);
				Repositorio<Calculo> calculos = new Repositorio<Calculo>(RadarInstance.EmpresaAtual);
				Calculo calculo = calculos.Le(c => c.Id == idCalculo);
				calculo.TemFolhasAlteradas = true;
				calculos.Grava(calculo);
			}
		}
	}
}
