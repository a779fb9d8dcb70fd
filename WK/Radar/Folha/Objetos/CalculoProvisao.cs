namespace WK.Radar.Folha.Objetos
{
	/// <summary>
	/// Cálculo das provisões (13º salário e férias) de uma competência da empresa.
	/// </summary>
	public class CalculoProvisao
	{
		public uint Id { get; set; }
		public Competencia Competencia { get; set; }
	}
}
