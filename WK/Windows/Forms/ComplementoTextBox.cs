using System.Windows.Forms;

namespace WK.Windows.Forms
{
	/// <summary>
	/// The complement of the histórico: the text that takes the place of the '*' in
	/// MascaraComplemento (the histórico's description). Without a '*' in the mask there is
	/// nothing to complete and the field is read-only.
	/// </summary>
	public class ComplementoTextBox : TextBox
	{
		string mascaraComplemento = "";

		public string MascaraComplemento
		{
			get { return mascaraComplemento; }
			set
			{
				mascaraComplemento = value ?? "";
				ReadOnly = mascaraComplemento.IndexOf('*') < 0;
			}
		}

		/// <summary>The complement's position in the entry.</summary>
		public int Posicao { get; set; }
	}
}
