using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using WK.Extensions;

namespace WK.Windows.Forms
{
	/// <summary>
	/// Lista dos valores de um enum (EnumType), cada um pela sua descrição ([Description], senão o
	/// nome); os nomes que são apelidos do mesmo valor aparecem uma vez. Filtro esconde os valores
	/// pelas descrições; SelectedEnumValue é o valor escolhido (null: nenhum). Um valor dado antes
	/// do EnumType fica guardado até a lista existir.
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

		/// <summary>As descrições dos valores que não aparecem na lista.</summary>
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

		/// <summary>Se o valor entra na lista (além do Filtro); quem deriva restringe os valores.</summary>
		protected virtual bool ExibeValor(Enum valor)
		{
			return true;
		}

		// Refaz a lista, mantendo o valor escolhido se ele continua nela.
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
