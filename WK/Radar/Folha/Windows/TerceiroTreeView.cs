using System.Windows.Forms;
using WK.Radar.Folha.Biz;
using WK.Radar.Folha.Objetos;
using WK.Windows.Forms;

namespace WK.Radar.Folha.Windows
{
	/// <summary>
	/// The open company's groups and third parties, by classification. Choosing a record's node
	/// raises SelecionouTerceiro (before AfterSelect).
	/// </summary>
	public class TerceiroTreeView : ClassificacaoTreeView
	{
		public event TerceiroTreeViewEventHandler SelecionouTerceiro;

		public void PopulateTree()
		{
			TerceiroBase[] terceiros = RadarInstance.TemEmpresaAberta
				? new TerceiroBiz(RadarInstance.EmpresaAtual).Busca((TerceiroFiltro)null) : new TerceiroBase[0];
			MontaArvore(terceiros, t => t.Classificacao, t => t.Nome);
		}

		protected override void OnAfterSelect(TreeViewEventArgs e)
		{
			TerceiroBase terceiro = e.Node.Tag as TerceiroBase;
			if (terceiro != null && SelecionouTerceiro != null)
				SelecionouTerceiro(this, new TerceiroTreeViewEventArgs(new TerceiroBase[] { terceiro }));
			base.OnAfterSelect(e);
		}
	}
}
