using System;
using WK.Radar.Biz.Helpers;
using WK.Radar.Folha.Objetos;
using WK.Radar.Objetos;

namespace WK.Radar.Folha.Biz.Helpers
{
	/// <summary>
	/// Consultas às informações da folha do funcionário; as datas do contrato são as de
	/// FuncionarioHelper, pelo funcionário das informações.
	/// </summary>
	public class FuncionarioFolhaHelper : FuncionarioHelper
	{
		public FuncionarioFolhaHelper(AbreEmpresaResult empresa) : base(empresa) { }

		/// <summary>O salário em vigor na data, pelo histórico de salários; null se não há.</summary>
		public Salario GetSalarioData(FuncionarioFolhaInformacaoAdicional informacoes, DateTime data)
		{
			return informacoes.GetSalarioData(data);
		}

		/// <summary>O contrato do empregado na data: o de prazo acaba com o prazo e a prorrogação.</summary>
		public TipoContrato GetTipoContrato(FuncionarioFolhaInformacaoAdicional informacoes, DateTime data)
		{
			if (informacoes.DiasContrato > 0 && data > GetDataTerminoProrrogacaoContrato(informacoes)) return TipoContrato.PorTempoIndeterminado;
			return informacoes.TipoContrato;
		}

		/// <summary>O último dia do prazo do contrato (contado da admissão); MinValue sem prazo.</summary>
		public DateTime GetDataTerminoContrato(FuncionarioFolhaInformacaoAdicional informacoes)
		{
			return GetDataTerminoContrato(informacoes.Funcionario);
		}

		/// <summary>O último dia da prorrogação do contrato; sem prorrogação, o do prazo.</summary>
		public DateTime GetDataTerminoProrrogacaoContrato(FuncionarioFolhaInformacaoAdicional informacoes)
		{
			DateTime termino = GetDataTerminoProrrogacaoContrato(informacoes.Funcionario);
			return termino != DateTime.MinValue ? termino : GetDataTerminoContrato(informacoes.Funcionario);
		}
	}
}
