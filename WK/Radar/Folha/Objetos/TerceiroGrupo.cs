namespace WK.Radar.Folha.Objetos
{
	/// <summary>Grupo de terceiros: um nível da classificação, sem característica.</summary>
	public class TerceiroGrupo : TerceiroBase
	{
	}
}
