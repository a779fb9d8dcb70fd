/*
 * Compare ranks two Rescisao records by the chosen key and falls back to their Id when the keys
 * are equal, so records with equal keys still get a fixed order. It then multiplies by sentido to
 * reverse the whole order for descending.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using WK.Radar.Biz;
using WK.Radar.Folha.Objetos;

namespace WK.Radar.Folha.Biz.Comparers
{
	/// <summary>Orders terminations by dismissal date or by employee name (read once per employee).</summary>
	public class RescisaoComparer : IComparer<Rescisao>
	{
		readonly TipoOrdenacaoRescisao ordenacao;
		readonly int sentido;
		readonly Dictionary<uint, string> nomes = new Dictionary<uint, string>();
		readonly FuncionarioBiz funcionarioBiz;

		public RescisaoComparer(AbreEmpresaResult empresa, TipoOrdenacaoRescisao ordenacao, TipoOrdenacao tipoOrdenacao)
		{
			this.ordenacao = ordenacao;
			// Multiplier for every comparison: -1 for Decrescente; any other TipoOrdenacao sorts
			// ascending.
			sentido = tipoOrdenacao == TipoOrdenacao.Decrescente ? -1 : 1;
			funcionarioBiz = new FuncionarioBiz(empresa);
		}

		public int Compare(Rescisao x, Rescisao y)
		{
			int comparacao = ordenacao == TipoOrdenacaoRescisao.DataDemissao ? x.DataDemissao.CompareTo(y.DataDemissao)
				: string.Compare(Nome(x.IdFuncionario), Nome(y.IdFuncionario), StringComparison.CurrentCulture);
			return sentido * (comparacao != 0 ? comparacao : x.Id.CompareTo(y.Id));
		}

		string Nome(uint idFuncionario)
		{
			string nome;
			if (!nomes.TryGetValue(idFuncionario, out nome))
			{
				var funcionario = funcionarioBiz.Le(idFuncionario);
				// A missing employee is cached as an empty string, so it sorts first ascending and
				// is not read again.
				nomes[idFuncionario] = nome = funcionario == null ? string.Empty : funcionario.Nome;
			}
			return nome;
		}
	}
}
