/*
 * Combo box for the TipoInscricao enum, with a typed view of the selection.
 */
using WK.Radar.Objetos;
using WK.Windows.Forms;

namespace WK.Radar.Windows
{
	public class TipoInscricaoComboBox : BaseEnumComboBox
	{
		public TipoInscricaoComboBox()
		{
			EnumType = typeof(TipoInscricao);
		}

		/// <summary>The chosen type; Nenhum if there is none.</summary>
		public TipoInscricao TipoInscricaoSelecionada
		{
			// A null selection gives Nenhum; any other value is cast directly, so it must be a
			// TipoInscricao.
			get { return SelectedEnumValue == null ? TipoInscricao.Nenhum : (TipoInscricao)SelectedEnumValue; }
			set { SelectedEnumValue = value; }
		}
	}
}
