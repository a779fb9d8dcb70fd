using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using Syncfusion.Windows.Forms.Grid;

namespace WK.Windows.Forms
{
	/// <summary>
	/// Record grid over a DataGridView. Shows the DataSource list, one row per object; bound to an
	/// editor, it shows the editor's list, and choosing a row shows the record in the editor.
	/// </summary>
	public class WKGrid : UserControl, ISupportInitialize
	{
		readonly DataGridView grade = new DataGridView();
		readonly List<object> itens = new List<object>();
		RegistroEditor editor;
		object dataSource;

		public WKGrid()
		{
			Columns = new WKGridColumnCollection();
			grade.Dock = DockStyle.Fill;
			grade.ReadOnly = true;
			grade.AllowUserToAddRows = false;
			grade.AllowUserToDeleteRows = false;
			grade.AllowUserToResizeRows = false;
			grade.RowHeadersVisible = false;
			grade.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
			grade.MultiSelect = false;
			grade.CellClick += (s, e) => Seleciona(e.RowIndex);
			grade.KeyUp += (s, e) => Seleciona(grade.CurrentCell == null ? -1 : grade.CurrentCell.RowIndex);
			grade.MouseUp += grade_MouseUp;
			grade.CellDoubleClick += (s, e) =>
			{
				if (CellDoubleClick != null) CellDoubleClick(this, new GridCellClickEventArgs(e.RowIndex + 1));
			};
			Controls.Add(grade);
		}

		public WKGridColumnCollection Columns { get; private set; }

		internal event GridCellClickEventHandler CellDoubleClick;

		public event LoadCellStyleEventHandler LoadCellStyle;

		/// <summary>The user chose a row (with the mouse or the keyboard).</summary>
		public event RowSelectionChangedEventHandler RowSelectionChanged;

		public bool CanSort { get; set; }

		/// <summary>The list shown; without it, the editor's.</summary>
		public object DataSource
		{
			get { return dataSource ?? (editor != null ? editor.DataSource : null); }
			set { dataSource = value; }
		}

		public RegistroEditor Editor
		{
			get { return editor; }
			set
			{
				editor = value;
				editor.RegistrosGravados += (s, e) => Reload();
				editor.RegistrosExcluidos += (s, e) => Reload();
				// Back in inclusion, the editor's list may have changed (a record saved elsewhere).
				editor.MostraRegistros += (s, e) => { if (editor.EmInclusao) Reload(); };
			}
		}

		public int RowCount
		{
			get { return itens.Count; }
		}

		/// <summary>Access to the grid's rows by their number.</summary>
		public WKGridControl GridControl
		{
			get { return new WKGridControl(this, grade, itens); }
		}

		public WKGridSelections Selections
		{
			get { return new WKGridSelections(grade); }
		}

		/// <summary>The selected rows, from 1.</summary>
		public int[] GetSelectedRows()
		{
			return grade.SelectedRows.Cast<DataGridViewRow>().Select(r => r.Index + 1).OrderBy(r => r).ToArray();
		}

		/// <summary>Reads the list again and rebuilds the rows.</summary>
		public void Reload()
		{
			CriaColunas();
			grade.Rows.Clear();
			itens.Clear();
			IEnumerable lista = DataSource as IEnumerable;
			if (lista != null) foreach (object item in lista) itens.Add(item);
			for (int i = 0; i < itens.Count; i++)
			{
				DataGridViewRow linha = grade.Rows[grade.Rows.Add()];
				for (int c = 0; c < Columns.Count; c++)
				{
					WKGridStyle estilo = new WKGridStyle { Text = Formata(Valor(itens[i], Columns[c].MappingName)) };
					if (LoadCellStyle != null) LoadCellStyle(this, new LoadCellStyleEventArgs(itens[i], Columns[c], i + 1, estilo));
					linha.Cells[c].Value = estilo.Text;
					if (!estilo.TextColor.IsEmpty) linha.Cells[c].Style.ForeColor = estilo.TextColor;
				}
			}
			grade.ClearSelection();
			if (editor != null && editor.Selecionados.Count > 0)
			{
				int idx = itens.IndexOf(editor.Selecionados[0].Inicial);
				if (idx != -1) grade.Rows[idx].Selected = true;
			}
		}

		/// <summary>Creates the grid's columns, if they are not created yet.</summary>
		internal void CriaColunas()
		{
			if (grade.Columns.Count == Columns.Count) return;
			grade.Columns.Clear();
			foreach (WKGridColumn coluna in Columns)
			{
				int c = grade.Columns.Add(coluna.MappingName ?? coluna.Text, coluna.Text);
				grade.Columns[c].Width = coluna.DefaultWidth;
				grade.Columns[c].SortMode = CanSort ? DataGridViewColumnSortMode.Automatic : DataGridViewColumnSortMode.NotSortable;
				grade.Columns[c].Visible = coluna.DefaultVisible;
				grade.Columns[c].DefaultCellStyle.Alignment = coluna.HorizontalAlignment == GridHorizontalAlignment.Center ? DataGridViewContentAlignment.MiddleCenter
					: coluna.HorizontalAlignment == GridHorizontalAlignment.Right ? DataGridViewContentAlignment.MiddleRight : DataGridViewContentAlignment.MiddleLeft;
			}
		}

		static object Valor(object item, string propriedade)
		{
			if (item == null || string.IsNullOrEmpty(propriedade)) return null;
			foreach (string parte in propriedade.Split('.'))
			{
				if (item == null) return null;
				var prop = item.GetType().GetProperty(parte);
				item = prop == null ? null : prop.GetValue(item, null);
			}
			return item;
		}

		static string Formata(object valor)
		{
			if (valor == null) return string.Empty;
			if (valor is decimal) return ((decimal)valor).ToString("N2", CultureInfo.CurrentCulture);
			if (valor is bool) return Conversao.ParaString((bool)valor);
			if (valor is DateTime) return ((DateTime)valor).ToString("d", CultureInfo.CurrentCulture);
			return Convert.ToString(valor, CultureInfo.CurrentCulture);
		}

		// Clicking a row, or moving through the rows with the keyboard, chooses it and shows the
		// record in the editor.
		void Seleciona(int indice)
		{
			if (indice < 0 || indice >= itens.Count) return;
			// The chosen row is selected before the notification (on Mono the click notifies before
			// selecting it).
			if (!grade.Rows[indice].Selected)
			{
				grade.ClearSelection();
				grade.Rows[indice].Selected = true;
			}
			if (RowSelectionChanged != null) RowSelectionChanged(this, new RowSelectionChangedEventArgs(new int[] { indice + 1 }));
			if (editor != null) editor.EditaRegistros(new object[] { GetRegistroParaEdicao(itens[indice]) });
		}

		/// <summary>
		/// The record the editor gets for the chosen row; by default, the row's own.
		/// </summary>
		protected virtual object GetRegistroParaEdicao(object registro)
		{
			return registro;
		}

		/// <summary>The row's object (from 1).</summary>
		internal object GetItem(int linha)
		{
			return itens[linha - 1];
		}

		// The right button selects the row under the mouse and opens the menu that OnContextMenu
		// builds.
		void grade_MouseUp(object sender, MouseEventArgs e)
		{
			if (e.Button != MouseButtons.Right) return;
			int linha = grade.HitTest(e.X, e.Y).RowIndex;
			if (linha >= 0)
			{
				grade.ClearSelection();
				grade.Rows[linha].Selected = true;
				Seleciona(linha);
			}
			ContextMenu menu = new ContextMenu();
			OnContextMenu(menu);
			menu.Show(grade, e.Location);
		}

		/// <summary>
		/// Builds the right-button menu. Derived classes add their own items and call the base,
		/// which puts the grid's items after them.
		/// </summary>
		protected virtual void OnContextMenu(ContextMenu menu)
		{
			menu.MenuItems.Add(new MenuItem("Copiar", (s, e) => Copia(false)));
			menu.MenuItems.Add(new MenuItem("Copiar Tudo", (s, e) => Copia(true)));
		}

		// Copies the rows' text (the selected ones, or all of them with the headers), separated by
		// tabs.
		void Copia(bool tudo)
		{
			string texto = GetTexto(tudo);
			if (texto.Length > 0) Clipboard.SetText(texto);
		}

		/// <summary>
		/// The text of the visible columns of the rows (the selected ones, or all of them with the
		/// headers).
		/// </summary>
		internal string GetTexto(bool tudo)
		{
			DataGridViewColumn[] visiveis = grade.Columns.Cast<DataGridViewColumn>().Where(c => c.Visible).ToArray();
			StringBuilder texto = new StringBuilder();
			if (tudo) texto.AppendLine(string.Join("\t", visiveis.Select(c => c.HeaderText)));
			foreach (DataGridViewRow linha in grade.Rows)
			{
				if (tudo || linha.Selected)
					texto.AppendLine(string.Join("\t", visiveis.Select(c => Convert.ToString(linha.Cells[c.Index].Value))));
			}
			return texto.ToString();
		}

		/// <summary>
		/// Adds one menu item per column, ticked if the column is visible; choosing it shows or
		/// hides the column.
		/// </summary>
		public void AdicionaMenuConfiguracao(MenuItem menu)
		{
			CriaColunas();
			foreach (DataGridViewColumn coluna in grade.Columns)
			{
				DataGridViewColumn c = coluna;
				menu.MenuItems.Add(new MenuItem(c.HeaderText, (s, e) => c.Visible = !c.Visible) { Checked = c.Visible });
			}
		}

		void ISupportInitialize.BeginInit() { }

		void ISupportInitialize.EndInit() { }
	}
}
