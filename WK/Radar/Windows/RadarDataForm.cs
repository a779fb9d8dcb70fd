using WK.Windows.Forms;

namespace WK.Radar.Windows
{
	public class RadarDataForm : DataForm
	{
		/// <summary>Abre o filtro da lista (Exibir > Filtro, F9); só as telas com filtro o têm.</summary>
		public virtual void ExibeFiltro()
		{
		}

		/// <summary>Se o usuário pode abrir a tela (o programa confere ao iniciar).</summary>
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
