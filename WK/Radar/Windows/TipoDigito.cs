namespace WK.Radar.Windows
{
	/// <summary>O que o MascaraTextBox aceita em cada '#' da máscara.</summary>
	public enum TipoDigito
	{
		/// <summary>Só dígitos.</summary>
		Numero,
		/// <summary>Um dígito por posição (como Numero).</summary>
		Unico = Numero,
		/// <summary>Letras e dígitos.</summary>
		Letra
	}
}
