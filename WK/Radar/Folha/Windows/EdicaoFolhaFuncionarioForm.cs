using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using WK.Radar.Biz;
using WK.Radar.Folha.Biz;
using WK.Radar.Folha.Objetos;
using WK.Radar.Objetos;
using WK.Windows.Forms;

namespace WK.Radar.Folha.Windows
{
	/// <summary>
	/// Substituto da edição da folha calculada do empregado: lista, por empregado, os valores
	/// calculados (evento, referência e valor) e o total de cada um.
	/// </summary>
	public class EdicaoFolhaFuncionarioForm : Form
	{
		internal EdicaoFolhaFuncionarioForm(string titulo, IEnumerable<FolhaFuncionario> folhas)
		{
			Text = titulo;
			StartPosition = FormStartPosition.CenterParent;
			ShowInTaskbar = false;
			MinimizeBox = false;
			ClientSize = new System.Drawing.Size(560, 320);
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
			WKGrid grade = new WKGrid { Dock = DockStyle.Fill, Name = "valoresGrid", DataSource = linhas };
			grade.Columns.Add(new WKGridColumn(StringHelper.FirstCharToUpper(Funcionario.DescricaoTela), 200, "Empregado"));
			grade.Columns.Add(new WKGridColumn("Evento", 170, "Descricao"));
			grade.Columns.Add(new WKGridColumn("Referência", 80, "Referencia") { HorizontalAlignment = Syncfusion.Windows.Forms.Grid.GridHorizontalAlignment.Right });
			grade.Columns.Add(new WKGridColumn("Valor", 90, "Valor") { HorizontalAlignment = Syncfusion.Windows.Forms.Grid.GridHorizontalAlignment.Right });
			Button ok = new Button { Text = "OK", DialogResult = DialogResult.OK, Dock = DockStyle.Bottom };
			Controls.Add(grade);
			Controls.Add(ok);
			AcceptButton = ok;
			grade.Reload();
		}

		/// <summary>Mostra a folha do empregado no cálculo (a lista fica vazia se não há).</summary>
		public static void ExibeCalculoFuncionario(Form owner, string titulo, uint idCalculo, uint idFuncionario, bool podeEditar)
		{
			FolhaFuncionario folha = new FolhaFuncionarioBiz(RadarInstance.EmpresaAtual).Busca(new Calculo { Id = idCalculo }).GetFolhaFuncionario(idFuncionario);
			using (EdicaoFolhaFuncionarioForm form = new EdicaoFolhaFuncionarioForm(titulo, folha == null ? new FolhaFuncionario[0] : new[] { folha }))
			{
				form.ShowDialog(owner);
			}
		}
	}
}
