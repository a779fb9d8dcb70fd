/*
 * Non-generic comparer that sorts vacation periods by accrual start, ascending or descending as
 * chosen on construction.
 */
using System.Collections;

namespace WK.Radar.Folha.Objetos.Comparers
{
	/// <summary>Orders vacation periods by the start of accrual.</summary>
	public class FeriasIndividualComparer : IComparer
	{
		readonly TipoOrdenacao ordenacao;

		public FeriasIndividualComparer(TipoOrdenacao ordenacao)
		{
			this.ordenacao = ordenacao;
		}

		public int Compare(object x, object y)
		{
			// Both items must be Ferias, or the cast fails.
			int c = ((Ferias)x).InicioAquisicao.CompareTo(((Ferias)y).InicioAquisicao);
			// Any ordering other than Decrescente sorts ascending.
			return ordenacao == TipoOrdenacao.Decrescente ? -c : c;
		}
	}
}
