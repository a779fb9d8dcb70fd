namespace WK.Radar.Folha.Objetos
{
	/// <summary>The agreement's salary floor for a job position (0: for all).</summary>
	public class ClausulaPisoSalarial
	{
		public ushort IdCargo { get; set; }

		public decimal ValorPiso { get; set; }
	}
}
