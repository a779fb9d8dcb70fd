/*
 * Base control for loan screens. Its editor, grid, buttons and filter hooks are virtual members
 * that return null or do nothing here and are overridden by concrete controls. It also holds the
 * shared routines that reload the grid from the editor and apply filter results.
 */
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using WK;
using WK.Radar;
using WK.Radar.Folha.Objetos;
using WK.Windows.Filtro.Campos;
using WK.Windows.Filtro.Objetos;
using WK.Windows.Forms;
using WK.Radar.Folha.Biz;
using System.ComponentModel;
using System.Windows.Forms;

namespace FPEmprestimo
{
	public class EmprestimoUserControl : DataUserControl
	{
		public Form FiltroForm { get; set; }

		internal virtual EmprestimoRegistroEditor Editor { get { return null; } }

		public virtual Label AcaoLabel { get { return null; } }
		public virtual Button AcceptButton { get { return null; } }
		public virtual Button CancelButton { get { return null; } }
		public virtual Control DataParentControl { get { return null; } }
		
		public virtual WKGrid Grid { get { return null; } }

		public virtual void SetDataSourceFiltro() { }
		public virtual void AdicionaCamposFiltro(AbreEmpresaResult empresa) { }
		public virtual void SetFocusInPrimeiroControle() { }

		protected override void Dispose(bool disposing)
		{
			if (disposing)
			{
				// The base Editor returns null, hence the null-conditional call.
				Editor?.Dispose();
			}

			base.Dispose(disposing);
		}

		public void AtualizaGridEmprestimos()
		{
			// With no company open nothing is reloaded. Otherwise the editor's full viewing window
			// is queried between BeginUpdate and EndUpdate.
			if (RadarInstance.TemEmpresaAberta)
			{
				Cursor = Cursors.WaitCursor;
				Grid.GridControl.BeginUpdate();

				Editor.MostraEmprestimosPeriodo(Editor.InicioVisualizacao, Editor.TerminoVisualizacao);
				Grid.Reload();

				Grid.GridControl.EndUpdate();
				Cursor = Cursors.Arrow;
			}
		}

		public void OnFiltrar<T>(object sender, OnFiltrarEventArgs<T> args) where T : EmprestimoBase
		{
			Grid.GridControl.BeginUpdate();

			// The filtered items become the editor's data source. The status bar shows the filter
			// indicator when any field is filtered.
			var lista = new ArrayList(args.ListaFiltrada.ToArray());
			Editor.SetDataSource(lista);
			Editor.StatusBar.ExibirFiltro = args.CamposFiltrados.Any();

			Grid.Reload();
			Grid.GridControl.EndUpdate();

			Editor.OnInclusao();
		}

		protected static IEnumerable<T> OnFiltrarVigencia<T>(object sender, OnFiltrarCustomEventArgs<T> args) where T : EmprestimoBase
		{
			// The first and last Competencia values form the range, and First throws if there are
			// none.
			MesAno dataInicial = args.CampoFiltro.Valores.OfType<Competencia>().First().ParaMesAno();
			MesAno dataFinal = args.CampoFiltro.Valores.OfType<Competencia>().Last().ParaMesAno();

			// A loan is kept when its span, from the start of InicioDesconto to the end of
			// TerminoDesconto, overlaps that range.
			return args.ListaFiltrada.Where(x => x.InicioDesconto.DataInicial.TemInterseccaoPeriodo(x.TerminoDesconto.DataFinal, dataInicial.DataInicial, dataFinal.DataFinal));
		}

		public void OnInicializouEmpresa(object sender, EmpresaEventArgs e)
		{
			AdicionaCamposFiltro(e.Empresa);
		}

		public virtual void LimpaCampos() { }
	}
}
