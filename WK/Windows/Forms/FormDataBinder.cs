using System;
using System.Collections.Generic;
using System.Globalization;
using System.Reflection;
using System.Windows.Forms;

namespace WK.Windows.Forms
{
	/// <summary>
	/// Liga campos da tela a propriedades do registro: Mostra escreve nos campos com GetSet o valor
	/// da sua propriedade, Recupera o lê de volta (a competência de um CompetenciaTextBox, a marca de
	/// um CheckBox, a data ou o mês de um DataTextBox, o Valor de um WKValorTextBox, o texto dos
	/// demais, convertido ao tipo da propriedade).
	/// </summary>
	public class FormDataBinder
	{
		class Ligacao
		{
			public DataBindActions Acoes;
			public DataBindFormat Formato;
			public string Propriedade;
		}

		readonly Dictionary<Control, Ligacao> ligacoes = new Dictionary<Control, Ligacao>();

		public void SetBindActions(Control controle, DataBindActions acoes)
		{
			Liga(controle).Acoes = acoes;
		}

		public void SetBindFormat(Control controle, DataBindFormat formato)
		{
			Liga(controle).Formato = formato;
		}

		public void SetBindProperty(Control controle, string propriedade)
		{
			Liga(controle).Propriedade = propriedade;
		}

		Ligacao Liga(Control controle)
		{
			Ligacao ligacao;
			if (!ligacoes.TryGetValue(controle, out ligacao)) ligacoes[controle] = ligacao = new Ligacao();
			return ligacao;
		}

		/// <summary>Mostra o primeiro registro editado.</summary>
		public void Mostra(RegistroCollection registros)
		{
			Mostra(registros[0].Editado);
		}

		/// <summary>Lê os campos para cada registro editado.</summary>
		public void Recupera(RegistroCollection registros)
		{
			foreach (Registro registro in registros) Recupera(registro.Editado);
		}

		public void Mostra(object registro)
		{
			foreach (KeyValuePair<Control, Ligacao> l in ligacoes)
			{
				PropertyInfo propriedade = Propriedade(registro, l.Value);
				if (propriedade == null) continue;
				object valor = propriedade.GetValue(registro, null);
				if (l.Key is CompetenciaTextBox) ((CompetenciaTextBox)l.Key).Competencia = (Competencia)valor;
				else if (l.Key is CheckBox) ((CheckBox)l.Key).Checked = (bool)valor;
				else if (l.Key is DataTextBox && valor is MesAno) ((DataTextBox)l.Key).MesAno = (MesAno)valor;
				else if (l.Key is DataTextBox) ((DataTextBox)l.Key).Data = (DateTime)valor;
				else if (l.Key is WKValorTextBox) ((WKValorTextBox)l.Key).Valor = Convert.ToDecimal(valor);
				else l.Key.Text = Convert.ToString(valor, CultureInfo.CurrentCulture);
			}
		}

		public void Recupera(object registro)
		{
			foreach (KeyValuePair<Control, Ligacao> l in ligacoes)
			{
				PropertyInfo propriedade = Propriedade(registro, l.Value);
				if (propriedade == null) continue;
				Type tipo = propriedade.PropertyType;
				object valor;
				if (l.Key is CompetenciaTextBox) valor = ((CompetenciaTextBox)l.Key).Competencia;
				else if (l.Key is CheckBox) valor = ((CheckBox)l.Key).Checked;
				else if (l.Key is DataTextBox && tipo == typeof(MesAno)) valor = ((DataTextBox)l.Key).MesAno;
				else if (l.Key is DataTextBox) valor = ((DataTextBox)l.Key).Data;
				else if (l.Key is WKValorTextBox) valor = Convert.ChangeType(((WKValorTextBox)l.Key).Valor, tipo);
				else if (tipo != typeof(string) && l.Key.Text.Trim().Length == 0) valor = Activator.CreateInstance(tipo);
				else if (tipo.IsEnum) valor = Enum.Parse(tipo, l.Key.Text);
				else valor = Convert.ChangeType(l.Key.Text, tipo, CultureInfo.CurrentCulture);
				propriedade.SetValue(registro, valor, null);
			}
		}

		static PropertyInfo Propriedade(object registro, Ligacao ligacao)
		{
			if (ligacao.Acoes != DataBindActions.GetSet || string.IsNullOrEmpty(ligacao.Propriedade)) return null;
			return registro.GetType().GetProperty(ligacao.Propriedade);
		}
	}
}
