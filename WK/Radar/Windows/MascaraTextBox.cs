using System;
using System.Linq;
using System.Text;
using System.Windows.Forms;

namespace WK.Radar.Windows
{
	/// <summary>
	/// Campo com máscara: cada '#' da Mascara é um dígito (ou letra, com TipoDigito Letra) e os
	/// demais caracteres são fixos. Ao sair, o texto digitado é posto na máscara; TextoNaoFormatado
	/// é o texto sem os caracteres fixos. ValidaMascara confere se o texto preenche a máscara (e não é
	/// só zeros, com ValidaZero; e os dígitos verificadores do CNPJ, CPF ou PIS).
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

		/// <summary>A máscara e a conferência do CNPJ, CPF ou PIS; nos demais, a Mascara dada.</summary>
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

		/// <summary>A mensagem de quando o texto não vale.</summary>
		public string MensagemErro { get; set; }

		/// <summary>Vazio, o campo mostra a máscara sem os dígitos.</summary>
		public bool MostrarMascaraSempre { get; set; }

		public TipoDigito TipoDigito { get; set; }

		/// <summary>Só zeros não vale.</summary>
		public bool ValidaZero { get; set; }

		/// <summary>Só aceita dígitos ao digitar.</summary>
		public bool Numerico { get; set; }

		/// <summary>O texto sem os caracteres fixos da máscara; dado, é posto na máscara.</summary>
		public string TextoNaoFormatado
		{
			get { return new string(Text.Where(Aceita).ToArray()); }
			set { Text = Formata(value ?? ""); }
		}

		bool Aceita(char c)
		{
			return char.IsDigit(c) || (TipoDigito == TipoDigito.Letra && char.IsLetter(c));
		}

		// Os caracteres aceitos nos '#' da máscara, na ordem; sem máscara, o próprio texto.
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

		/// <summary>O texto preenche a máscara (e passa nas conferências dela).</summary>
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

		// Os dois últimos dígitos são os verificadores dos anteriores (pesos a partir de peso1 e peso2).
		static bool Verifica(string digitos, int peso1, int peso2)
		{
			int n = digitos.Length;
			return DigitoModulo11(digitos.Substring(0, n - 2), peso1) == digitos[n - 2] - '0'
				&& DigitoModulo11(digitos.Substring(0, n - 1), peso2) == digitos[n - 1] - '0';
		}

		// Módulo 11: pesos decrescentes desde peso, voltando a 9 depois do 2; resto menor que 2 dá 0.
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
