using System;
using System.Linq;
using System.Text;
using System.Windows.Forms;

namespace WK.Radar.Windows
{
	/// <summary>
	/// Each '#' of Mascara is a digit (or a letter, with TipoDigito Letra) and the other characters
	/// are fixed. On leaving, the typed text is put into the mask; TextoNaoFormatado is the text
	/// without the fixed characters. ValidaMascara checks that the text fills the mask (and is not
	/// all zeros, with ValidaZero; and the check digits of the CNPJ, CPF or PIS).
	/// </summary>
	public class MascaraTextBox : TextBox
	{
		string mascara = "";
		TipoMascaraPadrao mascaraPadrao;

		public string Mascara
		{
			get { return mascara; }
			set { mascara = value ?? ""; }
		}

		/// <summary>Mask and check for CNPJ, CPF or PIS; for the others, the given Mascara.</summary>
		public TipoMascaraPadrao MascaraPadrao
		{
			get { return mascaraPadrao; }
			set
			{
				mascaraPadrao = value;
				if (value == TipoMascaraPadrao.CNPJ) Mascara = "##.###.###/####-##";
				else if (value == TipoMascaraPadrao.CPF) Mascara = "###.###.###-##";
				else if (value == TipoMascaraPadrao.PIS) Mascara = "###.#####.##-#";
			}
		}

		/// <summary>The message for when the text is not valid.</summary>
		public string MensagemErro { get; set; }

		/// <summary>When empty, the field shows the mask without the digits.</summary>
		public bool MostrarMascaraSempre { get; set; }

		public TipoDigito TipoDigito { get; set; }

		/// <summary>All zeros is not valid.</summary>
		public bool ValidaZero { get; set; }

		/// <summary>Only digits can be typed.</summary>
		public bool Numerico { get; set; }

		/// <summary>The text minus the mask's fixed characters; setting it applies the mask.</summary>
		public string TextoNaoFormatado
		{
			get { return new string(Text.Where(Aceita).ToArray()); }
			set { Text = Formata(value ?? ""); }
		}

		bool Aceita(char c)
		{
			return char.IsDigit(c) || (TipoDigito == TipoDigito.Letra && char.IsLetter(c));
		}

		// The accepted characters go into the mask's '#' in order; with no mask, the text is kept.
		string Formata(string texto)
		{
			if (mascara.Length == 0) return texto;
			string caracteres = new string(texto.Where(Aceita).ToArray());
			if (caracteres.Length == 0 && !MostrarMascaraSempre) return "";
			StringBuilder formatado = new StringBuilder();
			int i = 0;
			foreach (char m in mascara)
			{
				if (m != '#') formatado.Append(m);
				else if (i < caracteres.Length) formatado.Append(caracteres[i++]);
				else formatado.Append(' ');
			}
			return formatado.ToString().TrimEnd();
		}

		/// <summary>True when the text fills the mask (and passes its checks).</summary>
		public bool ValidaMascara(string texto)
		{
			string caracteres = new string((texto ?? "").Where(Aceita).ToArray());
			if (caracteres.Length == 0 || (mascara.Length > 0 && caracteres.Length != mascara.Count(c => c == '#'))) return false;
			if (ValidaZero && caracteres.All(c => c == '0')) return false;
			if (mascaraPadrao == TipoMascaraPadrao.CNPJ) return Verifica(caracteres, 5, 6);
			if (mascaraPadrao == TipoMascaraPadrao.CPF) return Verifica(caracteres, 10, 11);
			if (mascaraPadrao == TipoMascaraPadrao.PIS) return DigitoModulo11(caracteres.Substring(0, 10), 3) == caracteres[10] - '0';
			return true;
		}

		// The last two digits check the ones before them (weights starting at peso1 and peso2).
		static bool Verifica(string digitos, int peso1, int peso2)
		{
			int n = digitos.Length;
			return DigitoModulo11(digitos.Substring(0, n - 2), peso1) == digitos[n - 2] - '0'
				&& DigitoModulo11(digitos.Substring(0, n - 1), peso2) == digitos[n - 1] - '0';
		}

		// Modulo 11: weights fall from peso, back to 9 after 2; a remainder below 2 gives 0.
		static int DigitoModulo11(string digitos, int peso)
		{
			int soma = 0;
			foreach (char c in digitos)
			{
				soma += (c - '0') * peso;
				peso = peso == 2 ? 9 : peso - 1;
			}
			int resto = soma % 11;
			return resto < 2 ? 0 : 11 - resto;
		}

		protected override void OnKeyPress(KeyPressEventArgs e)
		{
			if (Numerico && !char.IsControl(e.KeyChar) && !char.IsDigit(e.KeyChar)) e.Handled = true;
			base.OnKeyPress(e);
		}

		protected override void OnLeave(EventArgs e)
		{
			if (!ReadOnly && mascara.Length > 0) Text = Formata(Text);
			base.OnLeave(e);
		}
	}
}
