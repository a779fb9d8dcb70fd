using WK.Windows.Forms;

namespace WK.Radar.Windows
{
	public class RadarDataForm : DataForm
	{
		/// <summary>Abre o filtro da lista (Exibir > Filtro, F9); só as telas com filtro o têm.</summary>
		public virtual void ExibeFiltro()
		{
		}
	}
}
