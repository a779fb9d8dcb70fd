namespace WK.Radar.Folha.Objetos
{
	/// <summary>As propriedades da folha de uma filial (Id é o da filial).</summary>
	public class FilialFolha
	{
		public ushort Id { get; set; }

		/// <summary>Se o IRRF das férias deduz proporcionalmente os dias de cada mês.</summary>
		public bool ProporcionalizarDeducaoIRRF { get; set; }

		/// <summary>Se as férias seguem o regime de tempo parcial (sem abono) nas escalas parciais.</summary>
		public bool ConsiderarRegimeParcialFerias { get; set; }
	}
}
