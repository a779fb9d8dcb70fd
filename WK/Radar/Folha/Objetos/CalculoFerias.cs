using System;

namespace WK.Radar.Folha.Objetos
{
	/// <summary>
	/// One vacation leave (and cash allowance) of an accrual period. Indice identifies it within
	/// the period (0: not added yet); IdCalculo is the calculation that paid it (0: not calculated)
	/// and IdFeriasColetivas the collective vacation it came from (0: individual). Two are equal
	/// when their dates and options are.
	/// </summary>
	public class CalculoFerias : DefinicaoPeriodoFerias
	{
		public int Indice { get; set; }
		public uint IdCalculo { get; set; }
		public uint IdFeriasColetivas { get; set; }

		[System.Xml.Serialization.XmlIgnore]
		public TipoOrigemRegistro TipoOrigemRegistro { get; set; }

		public static bool operator ==(CalculoFerias a, CalculoFerias b)
		{
			if (ReferenceEquals(a, b)) return true;
			if ((object)a == null || (object)b == null) return false;
			return a.DataInicio == b.DataInicio && a.DataTermino == b.DataTermino
				&& a.DataInicioAbonoPecuniario == b.DataInicioAbonoPecuniario && a.DataTerminoAbonoPecuniario == b.DataTerminoAbonoPecuniario
				&& a.DataRetorno == b.DataRetorno && a.DataPagamento == b.DataPagamento && a.PagarMulta == b.PagarMulta
				&& a.Adiantar13Salario == b.Adiantar13Salario && a.AnteciparFerias == b.AnteciparFerias && a.Simulado == b.Simulado
				&& a.ProporcionalizarDeducaoIRRF == b.ProporcionalizarDeducaoIRRF && a.TotalDiasAbonoInicioFerias == b.TotalDiasAbonoInicioFerias;
		}

		public static bool operator !=(CalculoFerias a, CalculoFerias b)
		{
			return !(a == b);
		}

		public override bool Equals(object obj)
		{
			return this == obj as CalculoFerias;
		}

		public override int GetHashCode()
		{
			return DataInicio.GetHashCode() ^ DataInicioAbonoPecuniario.GetHashCode();
		}
	}
}
