namespace WK.Radar.Windows
{
	/// <summary>O sinal da barra de status: verde parado, amarelo gravando.</summary>
	public enum CorSemaforo
	{
		Verde,
		Amarelo,
		Vermelho
	}
}
