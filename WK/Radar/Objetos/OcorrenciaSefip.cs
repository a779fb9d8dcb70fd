namespace WK.Radar.Objetos
{
	/// <summary>Ocorrência da SEFIP (exposição a agente nocivo; tabela do sistema).</summary>
	public class OcorrenciaSefip
	{
		public ushort Codigo { get; set; }
		public string Descricao { get; set; }
	}
}
