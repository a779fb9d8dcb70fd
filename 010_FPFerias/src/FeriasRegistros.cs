using System;
using WK.Radar.Folha.Objetos;

namespace FPFerias
{
	/// <summary>
	/// A vacation period in the export: the dates, the absences and the days already used (gozo
	/// and abono), which the import saves as manually entered days taken.
	/// </summary>
	public class FeriasRegistros
	{
		public FeriasRegistros()
		{
		}

		public FeriasRegistros(Ferias ferias)
		{
			InicioAquisicao = ferias.InicioAquisicao;
			TerminoAquisicao = ferias.TerminoAquisicao;
			InicioConcessao = ferias.InicioConcessao;
			TerminoConcessao = ferias.TerminoConcessao;
			if (ferias.SituacaoFerias != null)
			{
				NumeroDiasFalta = ferias.SituacaoFerias.NumeroDiasFalta;
				NumeroDiasGozados = ferias.SituacaoFerias.NumeroDiasGozados + ferias.SituacaoFerias.NumeroDiasAbono;
			}
		}

		public DateTime InicioAquisicao { get; set; }
		public DateTime TerminoAquisicao { get; set; }
		public DateTime InicioConcessao { get; set; }
		public DateTime TerminoConcessao { get; set; }
		public decimal NumeroDiasFalta { get; set; }
		public decimal NumeroDiasGozados { get; set; }

		internal Ferias CriaFerias()
		{
			return new Ferias
			{
				InicioAquisicao = InicioAquisicao, TerminoAquisicao = TerminoAquisicao,
				InicioConcessao = InicioConcessao, TerminoConcessao = TerminoConcessao,
				NumeroDiasBaixaComposicao = NumeroDiasGozados,
				SituacaoFerias = new SituacaoFerias { NumeroDiasFalta = NumeroDiasFalta }
			};
		}
	}
}
