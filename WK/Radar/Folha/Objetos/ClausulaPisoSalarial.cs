namespace WK.Radar.Folha.Objetos
{
	/// <summary>O piso salarial da convenção para um cargo (0: para todos).</summary>
	public class ClausulaPisoSalarial
	{
		public ushort IdCargo { get; set; }

		public decimal ValorPiso { get; set; }
	}
}
