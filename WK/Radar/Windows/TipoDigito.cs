namespace WK.Radar.Windows
{
	/// <summary>What MascaraTextBox accepts in each '#' of the mask.</summary>
	public enum TipoDigito
	{
		/// <summary>Digits only.</summary>
		Numero,
		/// <summary>One digit per position (same as Numero).</summary>
		Unico = Numero,
		/// <summary>Letters and digits.</summary>
		Letra
	}
}
