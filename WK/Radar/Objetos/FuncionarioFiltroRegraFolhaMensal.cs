using System;

namespace WK.Radar.Objetos
{
	/// <summary>
	/// Os funcionários da folha no período: admitidos até o fim dele, com o período de pagamento
	/// pedido; os demitidos antes do início só com incluirDemitidos. O tipo da regra (a seleção numa
	/// lista) não muda quem entra.
	/// </summary>
	public class FuncionarioFiltroRegraFolhaMensal : IRegraFiltroFuncionario
	{
		readonly DateTime inicio, fim;
		readonly TipoPeriodoPagamento periodoPagamento;
		readonly bool incluirDemitidos;

		public FuncionarioFiltroRegraFolhaMensal(DateTime inicio, DateTime fim, TipoPeriodoPagamento periodoPagamento, bool incluirDemitidos, TipoRegraFiltroFuncionario tipoRegra)
		{
			this.inicio = inicio;
			this.fim = fim;
			this.periodoPagamento = periodoPagamento;
			this.incluirDemitidos = incluirDemitidos;
		}

		public bool Atende(Funcionario funcionario)
		{
			return funcionario.TipoPeriodoPagamento == periodoPagamento && funcionario.DataAdmissao <= fim
				&& (incluirDemitidos || !funcionario.EstaDemitido(inicio));
		}
	}
}
