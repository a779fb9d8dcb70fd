using System;

namespace WK.Radar.Folha.Objetos
{
	/// <summary>Um afastamento do empregado (doença, acidente, licença) que caiu num período aquisitivo.</summary>
	public class HistoricoAfastamento
	{
		public DateTime DataInicio { get; set; }
		public DateTime DataTermino { get; set; }
		public string Motivo { get; set; }

		public decimal Dias
		{
			get { return (decimal)DateTimeHelper.DiasDiferenca(DataInicio, DataTermino); }
		}
	}
}
