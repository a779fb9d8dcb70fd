using System.Collections.Generic;

namespace WK.Radar.Folha.Objetos
{
	/// <summary>
	/// Trabalhador com mais de um vínculo: o vínculo com a empresa (o empregado ou o autônomo do
	/// IdVinculo) e o INSS que as outras empresas recolhem dele.
	/// </summary>
	public class MultiplosVinculos
	{
		public uint Id { get; set; }
		public TipoVinculo TipoVinculo { get; set; }

		/// <summary>O empregado (CLT) ou o terceiro (autônomo) do vínculo.</summary>
		public uint IdVinculo { get; set; }

		public List<Recolhimento> Recolhimentos { get; set; } = new List<Recolhimento>();

		public IEnumerable<Recolhimento> GetRecolhimentos(TipoRecolhimento tipoRecolhimento)
		{
			return Recolhimentos.FindAll(r => r.TipoRecolhimento == tipoRecolhimento);
		}

		/// <summary>O INSS recolhido por outra empresa de uma competência até outra (sem final: em aberto).</summary>
		public class Recolhimento
		{
			public Recolhimento() { }

			public Recolhimento(Recolhimento recolhimento)
			{
				CompetenciaInicial = recolhimento.CompetenciaInicial;
				CompetenciaFinal = recolhimento.CompetenciaFinal;
				TipoRecolhimento = recolhimento.TipoRecolhimento;
				EhFontePagadoraPrincipal = recolhimento.EhFontePagadoraPrincipal;
				NumeroRPA = recolhimento.NumeroRPA;
				IdOutraEmpresa = recolhimento.IdOutraEmpresa;
				ValorRemuneracao = recolhimento.ValorRemuneracao;
				ValorAliquota = recolhimento.ValorAliquota;
				Valor = recolhimento.Valor;
			}

			public Competencia CompetenciaInicial { get; set; }
			public Competencia CompetenciaFinal { get; set; }
			public TipoRecolhimento TipoRecolhimento { get; set; }
			public bool EhFontePagadoraPrincipal { get; set; }

			/// <summary>O número do recibo (RPA) do autônomo.</summary>
			public uint NumeroRPA { get; set; }

			/// <summary>O terceiro que recolheu.</summary>
			public uint IdOutraEmpresa { get; set; }

			public decimal ValorRemuneracao { get; set; }
			public decimal ValorAliquota { get; set; }
			public decimal Valor { get; set; }
		}
	}
}
