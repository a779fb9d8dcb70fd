namespace WK.Radar.Windows
{
	/// <summary>The status bar light: green when idle, yellow while saving.</summary>
	public enum CorSemaforo
	{
		Verde,
		Amarelo,
		Vermelho
	}
}
