using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using WK.Extensions;

namespace WK.Windows.Forms
{
	/// <summary>
	/// Lists the values of an enum (EnumType), each by its description ([Description], otherwise
	/// the name); names that are aliases of the same value appear once. Filtro hides values by
	/// their descriptions; SelectedEnumValue is the chosen value (null: none). A value given before
	/// EnumType is kept until the list exists.
	/// </summary>
	public class BaseEnumComboBox : ComboBox
	{
		class Item
		{
			public object Valor;
			public string Descricao;

			public override string ToString()
			{
				return Descricao;
			}
		}

		Type enumType;
		string[] filtro;
		bool ordenacaoAlfabetica;
		object pendente;

		public BaseEnumComboBox()
		{
			DropDownStyle = ComboBoxStyle.DropDownList;
		}

		public Type EnumType
		{
			get { return enumType; }
			set
			{
				enumType = value;
				Preenche();
			}
		}

		/// <summary>The descriptions of the values left out of the list.</summary>
		public string[] Filtro
		{
			get { return filtro; }
			set
			{
				filtro = value;
				Preenche();
			}
		}

		public bool OrdenacaoAlfabetica
		{
			get { return ordenacaoAlfabetica; }
			set
			{
				ordenacaoAlfabetica = value;
				Preenche();
			}
		}

		public object SelectedEnumValue
		{
			get
			{
				Item item = SelectedItem as Item;
				return item == null ? (enumType == null ? pendente : null) : item.Valor;
			}
			set
			{
				if (enumType == null)
				{
					pendente = value;
					return;
				}
				int indice = -1;
				for (int i = 0; i < Items.Count; i++)
					if (value != null && Equals(((Item)Items[i]).Valor, Enum.ToObject(enumType, value))) indice = i;
				SelectedIndex = indice;
			}
		}

		/// <summary>
		/// Whether the value goes into the list (besides Filtro); derived classes restrict the
		/// values.
		/// </summary>
		protected virtual bool ExibeValor(Enum valor)
		{
			return true;
		}

		// Rebuilds the list, keeping the chosen value if it is still in it.
		protected void Preenche()
		{
			if (enumType == null) return;
			object atual = SelectedItem is Item ? ((Item)SelectedItem).Valor : pendente;
			pendente = null;
			IEnumerable<Item> itens = Enum.GetValues(enumType).Cast<Enum>().Distinct()
				.Select(v => new Item { Valor = v, Descricao = v.GetDescricao() })
				.Where(i => (filtro == null || !filtro.Contains(i.Descricao)) && ExibeValor((Enum)i.Valor));
			if (ordenacaoAlfabetica) itens = itens.OrderBy(i => i.Descricao, StringComparer.CurrentCulture);
			BeginUpdate();
			Items.Clear();
			Items.AddRange(itens.ToArray());
			EndUpdate();
			if (atual != null) SelectedEnumValue = atual;
		}
	}
}
