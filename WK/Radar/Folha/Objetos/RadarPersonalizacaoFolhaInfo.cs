namespace WK.Radar.Folha.Objetos
{
	/// <summary>
	/// Substituto das informações da licença da folha, que o fornecedor grava para cada cliente: sem
	/// licença, a quantidade de empregados permitida é zero (a verificação sempre recusa).
	/// </summary>
	public class RadarPersonalizacaoFolhaInfo
	{
		public uint QuantidadeFuncionarios
		{
			get { return 0; }
		}
	}
}
