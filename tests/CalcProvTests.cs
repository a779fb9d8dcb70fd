/*
 * Checks the right-click menu of FPCalcProv's calculation grid and the provision view its first
 * item opens, running the whole program through Ambiente.Executa.
 */
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using FPCalcProv;
using Xunit;

namespace Tests
{
	public class CalcProvTests
	{
		/// <summary>The menu a right click opens on the row (from 0), with the row selected.</summary>
		static ContextMenu MenuDaLinha(CalculoGrid grid, int linha)
		{
			// The grid hosts a DataGridView as its first child; the menu is built for the selected
			// row, so exactly one row is selected first.
			DataGridView grade = (DataGridView)grid.Controls[0];
			grade.ClearSelection();
			grade.Rows[linha].Selected = true;
			ContextMenu menu = new ContextMenu();
			// OnContextMenu is protected, so reflection calls it to fill the empty menu just as a
			// right click would.
			typeof(CalculoGrid).GetMethod("OnContextMenu", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(grid, new object[] { menu });
			return menu;
		}

		static string[] Textos(ContextMenu menu)
		{
			return menu.MenuItems.Cast<MenuItem>().Select(i => i.Text).ToArray();
		}

		[Fact]
		public void BotaoDireitoNumCalculoComCompetencia_VisualizaAsProvisoesDosEmpregados()
		{
			using (new Ambiente())
			{
				// Values are collected inside the callback, on the program's thread, and asserted
				// only after Executa returns and the form has closed.
				string[] semCompetencia = null, comCompetencia = null, competencia = null, ana = null, total = null;
				Ambiente.Executa(EntryPoint.Main, form =>
				{
					CalculoGrid grid = Tela.Campo<CalculoGrid>(form, "calculoGrid");
					Assert.Equal(3, grid.RowCount);
					// Row 2 has no competence, so it gets only the two copy items.
					semCompetencia = Textos(MenuDaLinha(grid, 2));
					ContextMenu menu = MenuDaLinha(grid, 1);
					comCompetencia = Textos(menu);
					// The view item is the default one, shown first and followed by a separator.
					Assert.True(menu.MenuItems[0].DefaultItem);
					menu.MenuItems[0].PerformClick();
					Form visualiza = form.OwnedForms.Single();
					competencia = new[] { Tela.Campo<Label>(visualiza, "competenciaLabel").Text };
					ListView lista = Tela.Campo<ListView>(visualiza, "provisoesListView");
					ana = lista.Items[0].SubItems.Cast<ListViewItem.ListViewSubItem>().Select(s => s.Text).ToArray();
					total = lista.Items[lista.Items.Count - 1].SubItems.Cast<ListViewItem.ListViewSubItem>().Select(s => s.Text).ToArray();
				});
				Assert.Equal(new[] { "Copiar", "Copiar Tudo" }, semCompetencia);
				Assert.Equal(new[] { "Visualizar Cálculo...", "-", "Copiar", "Copiar Tudo" }, comCompetencia);
				Assert.Equal(new[] { "Competência: 02/2024" }, competencia);
				Assert.Equal(new[] { "1", "Ana Souza", "3.000,00", "250,00", "333,33", "583,33" }, ana);
				// The last column is the sum of the two before it: 2.341,68 + 3.122,23 = 5.463,91,
				// as 250,00 + 333,33 = 583,33 for Ana.
				Assert.Equal(new[] { "", "Total", "28.100,00", "2.341,68", "3.122,23", "5.463,91" }, total);
			}
		}
	}
}
