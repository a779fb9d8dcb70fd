/*
 * Starts a Windows Forms application for calculating provisions and defines a grid whose context
 * menu lets the user view the selected provision calculation. Main sets the titles and the module,
 * then runs MainForm.
 */
using System;
using System.Windows.Forms;

using WK;
using WK.Windows;
using WK.Windows.Forms;
using WK.Radar;
using WK.Radar.Windows;
using WK.Radar.Folha.Objetos;
using WK.Radar.Folha.Windows;
using WK.Radar.Folha.Biz;

namespace FPCalcProv
{
	public sealed class EntryPoint
	{
		[STAThread]
		public static void Main()
		{
			RadarWinApp app = new RadarWinApp();
			app.Titulo = "Cálculo de Provisões";
			app.Nome = "Cálculo de Provisões";

			RadarInstance.Modulo = Modulo.Folha;

			app.Run(typeof(MainForm));
		}
	}

	public class CalculoGrid : WKGrid
	{
		private CalculoProvisao CalculoProvisaoSelecionado
		{
			get
			{
				int[] rows = GetSelectedRows();
				// Exactly one selected row yields its bound item. No selection or several rows
				// give null, which hides the menu item.
				if ( rows.Length == 1 )
					return GridControl.GetDataSourceFromRow( rows[0] ) as CalculoProvisao;
				else
					return null;
			}
		}

		protected override void OnContextMenu( ContextMenu menu )
		{
			CalculoProvisao calculo = CalculoProvisaoSelecionado;
			// A calculation whose Competencia is MinValue gets no view item.
			if ( calculo != null && calculo.Competencia != Competencia.MinValue )
			{
				MenuItem exibirCalculoMenuItem = new MenuItem( "Visualizar Cálculo...", new EventHandler( exibirCalculoMenuItem_Click ) );
				exibirCalculoMenuItem.DefaultItem = true;
				menu.MenuItems.Add( exibirCalculoMenuItem );
				// The separator sits between this item and the items the base menu adds.
				menu.MenuItems.Add( new MenuItem( "-" ) );
			}
			
			base.OnContextMenu( menu );
		}
		
		private void exibirCalculoMenuItem_Click( object sender, EventArgs e )
		{
			// The selection is read again at click time.
			VisualizaProvisaoForm.Visualiza( 
				RadarInstance.EmpresaAtual, FindForm(), CalculoProvisaoSelecionado, false );
		}
	}
}
