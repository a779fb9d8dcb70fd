using System.Windows.Forms;
using WK.Radar.Folha.Biz;
using WK.Radar.Folha.Objetos;
using WK.Radar.Folha.Windows;
using WK.Windows.Forms;

namespace FPFerias.Controls
{
	/// <summary>
	/// The grid of the vacation spells of the chosen period. A right click on a spell already
	/// calculated offers "Refazer Cálculo...": it recalculates its values (with today's salary)
	/// and shows them.
	/// </summary>
	public class CalculoGrid : WKGrid
	{
		public FeriasUserControl FeriasUserControl { get; set; }

		private CalculoFerias CalculoSelecionado
		{
			get
			{
				int[] linhas = GetSelectedRows();
				return linhas.Length == 1 ? GridControl.GetDataSourceFromRow(linhas[0]) as CalculoFerias : null;
			}
		}

		protected override void OnContextMenu(ContextMenu menu)
		{
			CalculoFerias calculo = CalculoSelecionado;
			MenuItem refazer = new MenuItem("Refazer Cálculo...", (s, e) => RefazCalculo());
			refazer.Enabled = Enabled && calculo != null && calculo.IdCalculo != 0 && ((BaseForm)FindForm()).PodeIncluirRegistros();
			menu.MenuItems.Add(refazer);
			base.OnContextMenu(menu);
		}

		private void RefazCalculo()
		{
			FeriasIndividualUserControl tela = (FeriasIndividualUserControl)FeriasUserControl;
			Ferias periodo = tela.FeriasSelecionada;
			CalculoFerias calculo = CalculoSelecionado;
			if (periodo == null || calculo == null) return;
			Cursor = Cursors.WaitCursor;
			ResultadoCalculo resultado = tela.Editor.BizFerias.RefazCalculo(periodo, calculo);
			Cursor = Cursors.Default;
			if (resultado.FolhasFuncionario.Count > 0)
				EdicaoFolhaFuncionarioForm.ExibeCalculoFuncionario(FindForm(), "Cálculo de Férias", resultado.FolhasFuncionario.IdCalculo, periodo.IdFuncionario, true);
			else
				((BaseForm)FindForm()).MessageBox("Nenhum valor foi calculado para o cálculo de férias selecionado.");
		}
	}
}
