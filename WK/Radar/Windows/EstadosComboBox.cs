using System.Windows.Forms;

namespace WK.Radar.Windows
{
	/// <summary>The states (UF) of Brazil.</summary>
	public class EstadosComboBox : ComboBox
	{
		static readonly string[] estados =
		{
			"AC", "AL", "AM", "AP", "BA", "CE", "DF", "ES", "GO", "MA", "MG", "MS", "MT", "PA",
			"PB", "PE", "PI", "PR", "RJ", "RN", "RO", "RR", "RS", "SC", "SE", "SP", "TO"
		};

		public EstadosComboBox()
		{
			Items.AddRange(estados);
		}

		/// <summary>Picks the UF; one that is not a state leaves the field blank.</summary>
		public string Selecionado
		{
			set { SelectedIndex = Items.IndexOf(value ?? string.Empty); }
		}
	}
}
