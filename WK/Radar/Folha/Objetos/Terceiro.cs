namespace WK.Radar.Folha.Objetos
{
	/// <summary>Terceiro da empresa (por exemplo, a operadora do plano de saúde).</summary>
	public class Terceiro : TerceiroBase
	{
	}
}
