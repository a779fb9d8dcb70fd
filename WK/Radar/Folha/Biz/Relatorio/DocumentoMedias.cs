/*
 * Builds the plain-text averages report for the filter kept since construction. GetTexto fixes a
 * window of Meses months that ends one month before the filter's competence. It loads the
 * calculations in that window whose sheet type has the Salario flag. Then, for each employee in
 * the filter, it sums the events of that employee's sheets in those calculations by description
 * and divides each sum by the employee's month count.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using WK.Radar.Biz;
using WK.Radar.Data;
using WK.Radar.Folha.Objetos;
using WK.Radar.Objetos;

namespace WK.Radar.Folha.Biz.Relatorio
{
	/// <summary>
	/// The averages report: per employee, the average of each variable pay item (those that are not
	/// the salary) over the monthly sheets of the twelve months before the calculation's competence,
	/// divided by the months of the period (fewer if the employee was admitted after its start).
	/// </summary>
	public class DocumentoMedias
	{
		public const int Meses = 12;

		readonly MediaFiltroRel filtro;

		public DocumentoMedias(MediaFiltroRel filtro)
		{
			this.filtro = filtro;
		}

		public string GetTexto(AbreEmpresaResult empresa)
		{
			// fim is one month back from the competence and inicio is eleven more back, so the
			// window holds Meses months counting both ends.
			MesAno fim = filtro.CompetenciaCalculo.ParaMesAno().Adiciona(-1);
			MesAno inicio = fim.Adiciona(1 - Meses);
			// A flag test, so any sheet type with the Salario bit counts; the dictionary is only
			// used for ContainsKey lookups.
			Dictionary<uint, Calculo> calculos = new Repositorio<Calculo>(empresa)
				.Busca(c => (c.TipoFolha & TipoFolha.Salario) != 0 && c.CompetenciaCalculo.ParaMesAno() >= inicio && c.CompetenciaCalculo.ParaMesAno() <= fim)
				.ToDictionary(c => c.Id);
			FuncionarioBiz funcionarioBiz = new FuncionarioBiz(empresa);
			StringBuilder texto = new StringBuilder();
			texto.AppendLine("RELATÓRIO DE MÉDIAS - " + filtro.TipoFolhaSelecionada.GetDescricao().ToUpper());
			texto.AppendLine("Empresa: " + empresa + "   Competência: " + filtro.CompetenciaCalculo.ParaMesAno() + "   Período: " + inicio + " a " + fim);
			foreach (uint idFuncionario in filtro.Funcionarios)
			{
				Funcionario funcionario = funcionarioBiz.Le(idFuncionario);
				// An unknown employee or an unset admission keeps the full window; otherwise a
				// later admission month shortens it.
				MesAno de = funcionario != null && funcionario.DataAdmissao != DateTime.MinValue ? Maior(inicio, new MesAno(funcionario.DataAdmissao)) : inicio;
				// The months run from de to fim, both included: de month 6 and fim month 2 of the
				// next year gives 12 + 2 - 6 + 1 = 9. The floor of 1 keeps an admission after fim
				// from giving zero or a negative divisor.
				int meses = Math.Max(1, (fim.Ano - de.Ano) * 12 + fim.Mes - de.Mes + 1);
				texto.AppendLine();
				texto.AppendLine(Funcionario.DescricaoTelaUpper + ": " + (funcionario == null ? idFuncionario.ToString() : funcionario.Codigo + " - " + funcionario.Nome) + "   Meses: " + meses);
				texto.AppendLine(string.Format("{0,-30}{1,16}{2,16}", "Verba", "Total", "Média"));
				var verbas = new Repositorio<FolhaFuncionario>(empresa).Busca(f => f.IdFuncionario == idFuncionario && calculos.ContainsKey(f.IdCalculo))
					.SelectMany(f => f.Eventos).Where(e => !e.Descricao.StartsWith("Salário")).GroupBy(e => e.Descricao).OrderBy(g => g.Key);
				foreach (var verba in verbas)
				{
					decimal total = verba.Sum(e => e.Valor);
					// Each average is rounded to two decimals.
					texto.AppendLine(string.Format("{0,-30}{1,16}{2,16}", verba.Key, StringHelper.FormatDecimalToString(total), StringHelper.FormatDecimalToString(Math.Round(total / meses, 2))));
				}
			}
			return texto.ToString();
		}

		static MesAno Maior(MesAno a, MesAno b)
		{
			// On a tie, a is returned.
			return a >= b ? a : b;
		}
	}
}
