namespace WK
{
	/// <summary>As funções do sistema, como o log de processo as grava.</summary>
	public enum Funcao : byte
	{
		Ferias = 43
	}
}
