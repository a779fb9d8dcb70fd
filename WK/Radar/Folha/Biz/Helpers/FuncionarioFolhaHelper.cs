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

		/// <summary>O repositório XML não deixa nada aberto: não há o que liberar.</summary>
		public void Dispose()
		{
		}
	}
}
