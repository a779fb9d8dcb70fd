using System.Windows.Forms;

namespace WK.Windows.Forms
{
	/// <summary>
	/// O complemento do histórico: o texto que entra no lugar do '*' da MascaraComplemento (a
	/// descrição do histórico). Sem '*' na máscara, não há o que completar e o campo fica fechado.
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

		/// <summary>A posição do complemento no lançamento.</summary>
		public int Posicao { get; set; }
	}
}
