using System;
using WK.Radar.Biz.Helpers;
using WK.Radar.Folha.Objetos;
using WK.Radar.Objetos;

namespace WK.Radar.Folha.Biz.Helpers
{
	/// <summary>
	/// Queries on the employee's payroll information; the contract dates are those of
	/// FuncionarioHelper, for the employee the information belongs to.
	/// </summary>
	public class FuncionarioFolhaHelper : FuncionarioHelper
	{
		public FuncionarioFolhaHelper(AbreEmpresaResult empresa) : base(empresa) { }

		/// <summary>
		/// The salary in force on the date, from the salary history; null when there is none.
		/// </summary>
		public Salario GetSalarioData(FuncionarioFolhaInformacaoAdicional informacoes, DateTime data)
		{
			return informacoes.GetSalarioData(data);
		}

		/// <summary>
		/// The employee's contract on the date: a fixed-term one ends after its term and extension.
		/// </summary>
		public TipoContrato GetTipoContrato(FuncionarioFolhaInformacaoAdicional informacoes, DateTime data)
		{
			if (informacoes.DiasContrato > 0 && data > GetDataTerminoProrrogacaoContrato(informacoes)) return TipoContrato.PorTempoIndeterminado;
			return informacoes.TipoContrato;
		}

		/// <summary>
		/// The last day of the contract term (counted from admission); MinValue without a term.
		/// </summary>
		public DateTime GetDataTerminoContrato(FuncionarioFolhaInformacaoAdicional informacoes)
		{
			return GetDataTerminoContrato(informacoes.Funcionario);
		}

		/// <summary>The last day of the contract extension; without an extension, that of the term.</summary>
		public DateTime GetDataTerminoProrrogacaoContrato(FuncionarioFolhaInformacaoAdicional informacoes)
		{
			DateTime termino = GetDataTerminoProrrogacaoContrato(informacoes.Funcionario);
			return termino != DateTime.MinValue ? termino : GetDataTerminoContrato(informacoes.Funcionario);
		}
	}
}
