using System.Windows.Forms;

namespace WK.Radar.Windows
{
	/// <summary>Os estados (UF) do Brasil.</summary>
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

		/// <summary>Escolhe a UF; uma que não é estado deixa o campo em branco.</summary>
		public string Selecionado
		{
			set { SelectedIndex = Items.IndexOf(value ?? string.Empty); }
		}
	}
}
