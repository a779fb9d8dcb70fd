using System;

namespace WK.Radar.Objetos
{
	/// <summary>
	/// The payroll's employees in the period: admitted by its end, with the requested payment period;
	/// those dismissed before its start only with incluirDemitidos. The rule type (selection in a
	/// list) does not change who is included.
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
