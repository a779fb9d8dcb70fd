using System;
using WK.Radar.Folha.Objetos;
using WK.Radar.Objetos;

namespace WK.Radar.Biz.Helpers
{
	/// <summary>
	/// Dates of the employee's contract, counted from admission (the admission day is the first).
	/// </summary>
	public class FuncionarioHelper : IDisposable
	{
		public FuncionarioHelper(AbreEmpresaResult empresa)
		{
		}

		/// <summary>
		/// The last day of a fixed-term contract; DateTime.MinValue if there is no term.
		/// </summary>
		public DateTime GetDataTerminoContrato(Funcionario funcionario)
		{
			return Termino(funcionario, 0);
		}

		/// <summary>
		/// The last day of the contract extension; DateTime.MinValue if there is no extension.
		/// </summary>
		public DateTime GetDataTerminoProrrogacaoContrato(Funcionario funcionario)
		{
			FuncionarioFolhaInformacaoAdicional info = funcionario.InformacaoFolha;
			if (info == null || info.DiasProrrogacaoContrato == 0) return DateTime.MinValue;
			return Termino(funcionario, info.DiasProrrogacaoContrato);
		}

		static DateTime Termino(Funcionario funcionario, int diasProrrogacao)
		{
			FuncionarioFolhaInformacaoAdicional info = funcionario.InformacaoFolha;
			if (info == null || info.DiasContrato == 0 || funcionario.DataAdmissao == DateTime.MinValue) return DateTime.MinValue;
			return funcionario.DataAdmissao.AddDays(info.DiasContrato + diasProrrogacao - 1);
		}

		public void Dispose()
		{
		}
	}
}
