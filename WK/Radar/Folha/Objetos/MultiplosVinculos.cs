using System.Collections.Generic;

namespace WK.Radar.Folha.Objetos
{
	/// <summary>
	/// Worker with more than one employment: the link with the company (the employee or the
	/// self-employed person of IdVinculo) and the INSS that the other companies withhold from them.
	/// </summary>
	public class MultiplosVinculos
	{
		public uint Id { get; set; }
		public TipoVinculo TipoVinculo { get; set; }

		/// <summary>The employee (CLT) or the terceiro (self-employed) of the link.</summary>
		public uint IdVinculo { get; set; }

		public List<Recolhimento> Recolhimentos { get; set; } = new List<Recolhimento>();

		public IEnumerable<Recolhimento> GetRecolhimentos(TipoRecolhimento tipoRecolhimento)
		{
			return Recolhimentos.FindAll(r => r.TipoRecolhimento == tipoRecolhimento);
		}

		/// <summary>
		/// INSS withheld by another company from one competence to another (without an end: open).
		/// </summary>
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

			/// <summary>The self-employed person's receipt (RPA) number.</summary>
			public uint NumeroRPA { get; set; }

			/// <summary>The terceiro that withheld it.</summary>
			public uint IdOutraEmpresa { get; set; }

			public decimal ValorRemuneracao { get; set; }
			public decimal ValorAliquota { get; set; }
			public decimal Valor { get; set; }
		}
	}
}
