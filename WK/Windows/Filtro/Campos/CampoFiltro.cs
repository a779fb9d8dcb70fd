using System;
using System.Collections;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Linq.Expressions;
using System.Windows.Forms;
using WK.Windows.Filtro.Enums;
using WK.Windows.Filtro.Objetos;
using WK.Windows.Forms;

namespace WK.Windows.Filtro.Campos
{
	/// <summary>
	/// A filter field: the record's property, the label text, the kind of control on the screen
	/// and, after filtering, the entered values (Valores). Each method returns the field itself,
	/// for chaining.
	/// </summary>
	public class CampoFiltro<T>
	{
		readonly Func<T, object> seletor;
		readonly ArrayList valores = new ArrayList();
		object[] informados;
		Func<Control> criaControle = () => new TextBox();
		Func<Control, object> leValor = c => c.Text.Trim().Length == 0 ? null : c.Text.Trim();
		Func<IEnumerable, IEnumerable> chaves;
		FiltroCustomEventHandler<T> filtroCustom;

		internal CampoFiltro(Expression<Func<T, object>> propriedade)
		{
			seletor = propriedade.Compile();
			Prioridade = PrioridadeFiltro.Media;
		}

		public PrioridadeFiltro Prioridade { get; private set; }

		public string Descricao { get; private set; }

		/// <summary>The name of the field's control on the filter screen.</summary>
		public string NomeControle { get; private set; }

		public TipoFiltro TipoFiltro { get; private set; }

		/// <summary>
		/// The values entered in the last filter (from and to in a range; each one chosen in a
		/// list); empty without a filter.
		/// </summary>
		public IEnumerable Valores
		{
			get { return valores; }
		}

		public CampoFiltro<T> ComPrioridade(PrioridadeFiltro prioridade)
		{
			Prioridade = prioridade;
			return this;
		}

		public CampoFiltro<T> ComDescricao(string descricao)
		{
			Descricao = descricao;
			return this;
		}

		public CampoFiltro<T> ComControl(string nome)
		{
			NomeControle = nome;
			return this;
		}

		public CampoFiltro<T> ParaFiltragem(TipoFiltro tipoFiltro)
		{
			TipoFiltro = tipoFiltro;
			return this;
		}

		/// <summary>
		/// Instead of comparing with the property, the handler does the filtering.
		/// </summary>
		public CampoFiltro<T> FiltroCustom(FiltroCustomEventHandler<T> filtro)
		{
			filtroCustom = filtro;
			return this;
		}

		/// <summary>
		/// Masked text ('#' is a digit); with completa, it only counts when filled to the end.
		/// </summary>
		public CampoFiltro<T> MaskedTextBox(string mascara, bool completa)
		{
			criaControle = () => new MaskedTextBox(mascara.Replace('#', '0')) { TextMaskFormat = MaskFormat.IncludeLiterals };
			leValor = c =>
			{
				MaskedTextBox m = (MaskedTextBox)c;
				m.TextMaskFormat = MaskFormat.ExcludePromptAndLiterals;
				bool vazio = m.Text.Trim().Length == 0;
				m.TextMaskFormat = MaskFormat.IncludeLiterals;
				return vazio || (completa && !m.MaskCompleted) ? null : m.Text;
			};
			return this;
		}

		/// <summary>
		/// Codes of several records (TItem), chosen in a TControl field; a record passes when the
		/// property is the key of one of them.
		/// </summary>
		public CampoFiltro<T> F4TextBoxSelecaoMultipla<TItem, TControl>(Expression<Func<TItem, object>> chave, FiltroBase filtro = null)
			where TControl : Control, ISelecaoMultipla, new()
		{
			Func<TItem, object> chaveItem = chave.Compile();
			criaControle = () =>
			{
				TControl controle = new TControl();
				controle.AtivaSelecaoMultipla();
				return controle;
			};
			leValor = c => ((ISelecaoMultipla)c).ObjetosSelecionados.Count == 0 ? null : ((ISelecaoMultipla)c).ObjetosSelecionados;
			chaves = v => v.OfType<TItem>().Select(i => Normaliza(chaveItem(i))).ToList();
			return this;
		}

		public CampoFiltro<T> DataTextBox(TipoDataTextBox tipo)
		{
			criaControle = () => new DataTextBox { Tipo = tipo };
			leValor = c => ((DataTextBox)c).Data == DateTime.MinValue ? (object)null : ((DataTextBox)c).Data;
			return this;
		}

		/// <summary>A month ("MM/yyyy"); the value is a Competencia.</summary>
		public CampoFiltro<T> CompetenciaTextBox()
		{
			criaControle = () => new DataTextBox { Tipo = TipoDataTextBox.MesAno };
			leValor = c => ((DataTextBox)c).MesAno == MesAno.MinValue ? (object)null : new Competencia(((DataTextBox)c).MesAno);
			return this;
		}

		public CampoFiltro<T> NumericTextBox<TNumero>()
		{
			criaControle = () => new TextBox { TextAlign = HorizontalAlignment.Right };
			leValor = c =>
			{
				decimal numero;
				if (!decimal.TryParse(c.Text, NumberStyles.Number, CultureInfo.CurrentCulture, out numero)) return null;
				return Convert.ChangeType(numero, typeof(TNumero), CultureInfo.CurrentCulture);
			};
			return this;
		}

		/// <summary>Sim, Não or blank (does not filter).</summary>
		public CampoFiltro<T> TipoDecisaoComboBox()
		{
			criaControle = () =>
			{
				ComboBox combo = new ComboBox { DropDownStyle = ComboBoxStyle.DropDownList };
				combo.Items.AddRange(new object[] { "", "Sim", "Não" });
				return combo;
			};
			leValor = c => ((ComboBox)c).SelectedIndex <= 0 ? (object)null : ((ComboBox)c).SelectedIndex == 1;
			return this;
		}

		/// <summary>
		/// The enum values checked in a list; the names in ocultos are not shown.
		/// </summary>
		public CampoFiltro<T> CheckableTextBox<TEnum>(int colunas, string[] ocultos)
		{
			criaControle = () =>
			{
				CheckedListBox lista = new CheckedListBox { CheckOnClick = true, MultiColumn = colunas > 1, Height = 80 };
				foreach (Enum valor in Enum.GetValues(typeof(TEnum)).Cast<Enum>().Distinct())
				{
					if (!ocultos.Contains(valor.ToString())) lista.Items.Add(new ItemEnum(valor));
				}
				return lista;
			};
			leValor = c => ((CheckedListBox)c).CheckedItems.Count == 0 ? null : ((CheckedListBox)c).CheckedItems.Cast<ItemEnum>().Select(i => (object)i.Valor).ToList();
			chaves = v => v;
			return this;
		}

		/// <summary>
		/// The enum values checked in a list; with exibirNenhum, the zero value too. The ocultos
		/// may be names or descriptions.
		/// </summary>
		public CampoFiltro<T> CheckableTextBox<TEnum>(int colunas, bool exibirNenhum, string[] ocultos)
		{
			string[] escondidos = Enum.GetValues(typeof(TEnum)).Cast<Enum>()
				.Where(v => ocultos.Contains(Extensions.ExtendsEnum.GetDescricao(v)) || !exibirNenhum && Convert.ToInt64(v) == 0)
				.Select(v => v.ToString()).Concat(ocultos).ToArray();
			return CheckableTextBox<TEnum>(colunas, escondidos);
		}

		/// <summary>
		/// One enum value; with exibirNenhum the zero value is offered too, valorInicial comes
		/// selected and, with ordenar, the values are sorted by description.
		/// </summary>
		public CampoFiltro<T> BaseEnumComboBox<TEnum>(bool exibirNenhum, object valorInicial, bool ordenar)
		{
			criaControle = () =>
			{
				ComboBox combo = new ComboBox { DropDownStyle = ComboBoxStyle.DropDownList };
				IEnumerable<ItemEnum> itens = Enum.GetValues(typeof(TEnum)).Cast<Enum>().Distinct()
					.Where(v => exibirNenhum || Convert.ToInt64(v) != 0).Select(v => new ItemEnum(v));
				if (ordenar) itens = itens.OrderBy(i => i.ToString());
				combo.Items.Add("");
				combo.Items.AddRange(itens.ToArray());
				combo.SelectedIndex = 0;
				foreach (object item in combo.Items)
					if (item is ItemEnum && Equals(((ItemEnum)item).Valor, valorInicial)) combo.SelectedItem = item;
				return combo;
			};
			leValor = c => ((ComboBox)c).SelectedItem is ItemEnum ? ((ItemEnum)((ComboBox)c).SelectedItem).Valor : null;
			return this;
		}

		/// <summary>The screen controls: two in a range (from, to), one otherwise.</summary>
		internal Control[] CriaControles()
		{
			Control[] controles = new Control[TipoFiltro == TipoFiltro.Intervalo ? 2 : 1];
			for (int i = 0; i < controles.Length; i++)
			{
				controles[i] = criaControle();
				controles[i].Name = NomeControle + (i == 0 ? "" : "_ate");
			}
			return controles;
		}

		/// <summary>Reads the values of the screen controls (a blank one becomes null).</summary>
		internal void LeValores(Control[] controles)
		{
			informados = controles.Select(c => leValor(c)).ToArray();
			valores.Clear();
			// Items chosen in a list (several employees, several types) are each one value.
			foreach (object valor in informados)
			{
				if (valor is IList) valores.AddRange((IList)valor);
				else if (valor != null) valores.Add(valor);
			}
		}

		internal bool Filtrado
		{
			get { return valores.Count > 0; }
		}

		internal IEnumerable<T> Filtra(object sender, IEnumerable<T> lista)
		{
			if (filtroCustom != null) return filtroCustom(sender, new OnFiltrarCustomEventArgs<T>(lista, this)).ToList();
			if (TipoFiltro == TipoFiltro.Intervalo)
			{
				object de = Normaliza(informados[0]), ate = Normaliza(informados[1]);
				return lista.Where(r =>
				{
					IComparable valor = Normaliza(seletor(r)) as IComparable;
					return valor != null && (de == null || valor.CompareTo(de) >= 0) && (ate == null || valor.CompareTo(ate) <= 0);
				}).ToList();
			}
			if (chaves != null)
			{
				List<object> escolhidos = chaves(valores).Cast<object>().ToList();
				return lista.Where(r => escolhidos.Contains(Normaliza(seletor(r)))).ToList();
			}
			object igual = Normaliza(valores[0]);
			if (igual is string) return lista.Where(r => Convert.ToString(seletor(r)) == (string)igual).ToList();
			return lista.Where(r => Equals(Normaliza(seletor(r)), igual)).ToList();
		}

		/// <summary>
		/// The values in a common type for comparing: numbers as decimal, dates without time,
		/// months as MesAno.
		/// </summary>
		static object Normaliza(object valor)
		{
			if (valor == null || valor is Enum) return valor;
			if (valor is Competencia) return ((Competencia)valor).ParaMesAno();
			if (valor is DateTime) return ((DateTime)valor).Date;
			if (valor is IConvertible && !(valor is string) && !(valor is bool) && !(valor is char)) return Convert.ToDecimal(valor);
			return valor;
		}

		/// <summary>An enum value shown by its description.</summary>
		class ItemEnum
		{
			public ItemEnum(Enum valor)
			{
				Valor = valor;
			}

			public Enum Valor { get; private set; }

			public override string ToString()
			{
				return Extensions.ExtendsEnum.GetDescricao(Valor);
			}
		}
	}
}
