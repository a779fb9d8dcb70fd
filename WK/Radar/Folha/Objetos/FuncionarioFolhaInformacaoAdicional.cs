using System.Collections.Generic;
using WK.Radar.Objetos;

namespace WK.Radar.Folha.Objetos
{
	/// <summary>
	/// Informações do funcionário para a folha de pagamento.
	/// </summary>
	public class FuncionarioFolhaInformacaoAdicional
	{
		public FuncionarioFolhaInformacaoAdicional()
		{
			Atestados = new List<AtestadoEmpregado>();
		}

		public List<AtestadoEmpregado> Atestados { get; set; }

		public IEnumerable<AtestadoEmpregado> GetAtestados()
		{
			return Atestados;
		}

		public TipoContrato TipoContrato { get; set; }

		/// <summary>Dias do contrato por prazo (0: sem prazo) e da sua prorrogação.</summary>
		public ushort DiasContrato { get; set; }
		public ushort DiasProrrogacaoContrato { get; set; }

		public List<Dependente> Dependentes { get; set; } = new List<Dependente>();

		public Dependente[] GetDependentes()
		{
			return Dependentes.ToArray();
		}

		/// <summary>O primeiro dependente com o nome; null se não há.</summary>
		public Dependente GetDependente(string nome)
		{
			return Dependentes.Find(d => d.Nome == nome);
		}

		public Dependente GetDependente(int id)
		{
			return Dependentes.Find(d => d.Id == id);
		}
	}
}
