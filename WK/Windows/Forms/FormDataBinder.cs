using System;
using System.Collections.Generic;
using System.Globalization;
using System.Reflection;
using System.Windows.Forms;

namespace WK.Windows.Forms
{
	/// <summary>
	/// Binds screen controls to record properties: Mostra writes the value of its property into
	/// each control with Read, Recupera reads it back from those with Write (the competence of a
	/// CompetenciaTextBox, the tick of a CheckBox, the date or month of a DataTextBox, the Valor of
	/// a WKValorTextBox, the text of the others, converted to the property's type).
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

		/// <summary>Shows the first edited record.</summary>
		public void Mostra(RegistroCollection registros)
		{
			Mostra(registros[0].Editado);
		}

		/// <summary>Reads the fields into each edited record.</summary>
		public void Recupera(RegistroCollection registros)
		{
			foreach (Registro registro in registros) Recupera(registro.Editado);
		}

		public void Mostra(object registro)
		{
			foreach (KeyValuePair<Control, Ligacao> l in ligacoes)
			{
				object dono = registro;
				PropertyInfo propriedade = Propriedade(ref dono, l.Value, DataBindActions.Read);
				if (propriedade == null) continue;
				object valor = propriedade.GetValue(dono, null);
				PropertyInfo selecionado = Selecionado(l.Key, propriedade.PropertyType);
				if (selecionado != null) selecionado.SetValue(l.Key, valor, null);
				else if (l.Key is CompetenciaTextBox) ((CompetenciaTextBox)l.Key).Competencia = (Competencia)valor;
				else if (l.Key is CheckBox) ((CheckBox)l.Key).Checked = (bool)valor;
				else if (l.Key is DataTextBox && valor is MesAno) ((DataTextBox)l.Key).MesAno = (MesAno)valor;
				else if (l.Key is DataTextBox) ((DataTextBox)l.Key).Data = (DateTime)valor;
				else if (l.Key is WKValorTextBox) ((WKValorTextBox)l.Key).Valor = Convert.ToDecimal(valor);
				else if (valor is decimal) l.Key.Text = ((decimal)valor).ToString("N2", CultureInfo.CurrentCulture);
				else l.Key.Text = Convert.ToString(valor, CultureInfo.CurrentCulture);
			}
		}

		public void Recupera(object registro)
		{
			foreach (KeyValuePair<Control, Ligacao> l in ligacoes)
			{
				object dono = registro;
				PropertyInfo propriedade = Propriedade(ref dono, l.Value, DataBindActions.Write);
				if (propriedade == null) continue;
				Type tipo = propriedade.PropertyType;
				PropertyInfo selecionado = Selecionado(l.Key, tipo);
				object valor;
				if (selecionado != null) valor = selecionado.GetValue(l.Key, null);
				else if (l.Key is CompetenciaTextBox) valor = ((CompetenciaTextBox)l.Key).Competencia;
				else if (l.Key is CheckBox) valor = ((CheckBox)l.Key).Checked;
				else if (l.Key is DataTextBox && tipo == typeof(MesAno)) valor = ((DataTextBox)l.Key).MesAno;
				else if (l.Key is DataTextBox) valor = ((DataTextBox)l.Key).Data;
				else if (l.Key is WKValorTextBox) valor = Convert.ChangeType(((WKValorTextBox)l.Key).Valor, tipo);
				else if (tipo != typeof(string) && l.Key.Text.Trim().Length == 0) valor = Activator.CreateInstance(tipo);
				else valor = Convert.ChangeType(l.Key.Text, tipo, CultureInfo.CurrentCulture);
				propriedade.SetValue(dono, valor, null);
			}
		}

		// The property at the path ("Codigo.IdFuncionario"); dono becomes the object that has it.
		static PropertyInfo Propriedade(ref object dono, Ligacao ligacao, DataBindActions acao)
		{
			if ((ligacao.Acoes & DataBindActions.GetSet) == 0 || string.IsNullOrEmpty(ligacao.Propriedade)) return null;
			string[] partes = ligacao.Propriedade.Split('.');
			for (int i = 0; i < partes.Length - 1 && dono != null; i++) dono = dono.GetType().GetProperty(partes[i]).GetValue(dono, null);
			return dono == null ? null : dono.GetType().GetProperty(partes[partes.Length - 1]);
		}

		// The chosen value of a list or record field (TipoFolhaSelecionado, the IdFuncionario of
		// the employee field...), of the bound property's type.
		static PropertyInfo Selecionado(Control controle, Type tipo)
		{
			foreach (PropertyInfo p in controle.GetType().GetProperties())
				if ((p.Name.EndsWith("Selecionado") || p.Name == "IdFuncionario") && p.PropertyType == tipo && p.CanWrite) return p;
			return null;
		}
	}
}
