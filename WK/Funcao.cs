namespace WK
{
	/// <summary>The functions of the system, numbered as the process log records them.</summary>
	public enum Funcao : byte
	{
		Ferias = 43
	}
}
