using System;
using WK.Radar.Folha.Objetos;
using WK.Radar.Objetos;

namespace WK.Radar.Folha.Biz.Helpers
{
	/// <summary>Consultas às informações da folha do funcionário.</summary>
	public class FuncionarioFolhaHelper : IDisposable
	{
		public FuncionarioFolhaHelper(AbreEmpresaResult empresa)
		{
			Empresa = empresa;
		}

		public AbreEmpresaResult Empresa { get; set; }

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
			if (informacoes.DiasContrato == 0) return DateTime.MinValue;
			return informacoes.Funcionario.DataAdmissao.AddDays(informacoes.DiasContrato - 1);
		}

		/// <summary>O último dia da prorrogação do contrato; sem prorrogação, o do prazo.</summary>
		public DateTime GetDataTerminoProrrogacaoContrato(FuncionarioFolhaInformacaoAdicional informacoes)
		{
			DateTime termino = GetDataTerminoContrato(informacoes);
			return termino == DateTime.MinValue ? termino : termino.AddDays(informacoes.DiasProrrogacaoContrato);
		}

		/// <summary>O repositório XML não deixa nada aberto: não há o que liberar.</summary>
		public void Dispose()
		{
		}
	}
}
