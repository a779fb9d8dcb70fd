using System;
using WK.Radar.Folha.Objetos;
using WK.Radar.Objetos;

namespace WK.Radar.Biz.Helpers
{
	/// <summary>
	/// Datas do contrato do funcionário, contadas da admissão (o dia da admissão é o primeiro).
	/// </summary>
	public class FuncionarioHelper : IDisposable
	{
		public FuncionarioHelper(AbreEmpresaResult empresa)
		{
		}

		/// <summary>O último dia do contrato por prazo; DateTime.MinValue se não há prazo.</summary>
		public DateTime GetDataTerminoContrato(Funcionario funcionario)
		{
			return Termino(funcionario, 0);
		}

		/// <summary>O último dia da prorrogação do contrato; DateTime.MinValue se não há prorrogação.</summary>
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
