namespace WK.Radar.Folha.Objetos
{
	/// <summary>Group of third parties: one level of the classification, with no kind.</summary>
	public class TerceiroGrupo : TerceiroBase
	{
	}
}
