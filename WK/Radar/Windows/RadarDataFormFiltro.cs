using System;
using System.Collections;
using System.Linq;
using System.Windows.Forms;
using WK.Windows.Filtro;
using WK.Windows.Filtro.Enums;
using WK.Windows.Filtro.Objetos;
using WK.Windows.Forms;

namespace WK.Radar.Windows
{
	/// <summary>
	/// Records screen with a list filter (Exibir > Filtro, F9). The screen adds its fields in
	/// AdicionaCamposFiltro and gets the result in OnFiltrar; SetDataSourceFiltro hands the editor's
	/// list to the filter and applies it again. Records saved and deleted by the editor enter and
	/// leave the filter's full list through ChaveAlteracaoFiltro.
	/// </summary>
	public class RadarDataFormFiltro<T> : RadarDataForm
	{
		protected FiltroHelper<T> filtroHelper;
		RegistroEditor editorLigado;

		public RadarDataFormFiltro()
		{
			filtroHelper = new FiltroHelper<T>(typeof(T).Name, RadarInstance.EmpresaAtual);
			filtroHelper.OnFiltrar += (s, e) => OnFiltrar(s, e);
			AdicionaCamposFiltro();
		}

		protected virtual string TituloFiltro
		{
			get { return "Filtro"; }
		}

		public virtual Func<T, IComparable> ChaveAlteracaoFiltro
		{
			get { return null; }
		}

		public virtual void AdicionaCamposFiltro()
		{
		}

		public virtual void OnFiltrar(object sender, OnFiltrarEventArgs<T> args)
		{
		}

		/// <summary>The editor's list becomes the filter's full list; the filter is reapplied.</summary>
		protected void SetDataSourceFiltro()
		{
			LigaEditor();
			filtroHelper.SetDataSource(((IEnumerable)Editor.DataSource).OfType<T>());
			filtroHelper.FiltrarCampos();
		}

		public override void ExibeFiltro()
		{
			LigaEditor();
			using (Form form = filtroHelper.MontarForm(TituloFiltro, null, null, TamanhoTelaFiltro.Grande))
			{
				form.ShowDialog(this);
			}
		}

		protected override void OnLoad(EventArgs e)
		{
			LigaEditor();
			base.OnLoad(e);
		}

		void LigaEditor()
		{
			if (editorLigado == Editor || ChaveAlteracaoFiltro == null) return;
			editorLigado = Editor;
			Editor.RegistrosGravados += (s, e) =>
			{
				foreach (T gravado in e.Registros.GetEditados().OfType<T>()) filtroHelper.AtualizaRegistros(ChaveAlteracaoFiltro, gravado);
			};
			Editor.RegistrosExcluidos += (s, e) =>
			{
				foreach (T excluido in e.Registros.GetIniciais().OfType<T>()) filtroHelper.ExcluiRegistro(ChaveAlteracaoFiltro, excluido);
			};
		}
	}
}
