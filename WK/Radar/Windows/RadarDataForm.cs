using WK.Windows.Forms;

namespace WK.Radar.Windows
{
	public class RadarDataForm : DataForm
	{
		/// <summary>Opens the list filter (Exibir > Filtro, F9), on screens that have one.</summary>
		public virtual void ExibeFiltro()
		{
		}

		/// <summary>Whether the user may open the screen (the program checks it on start).</summary>
		public virtual bool PossuiPermissao()
		{
			return true;
		}

		protected void HabilitaControle(System.Windows.Forms.Control controle, bool habilita)
		{
			controle.Enabled = habilita;
		}
	}
}
