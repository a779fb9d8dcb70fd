/*
 * Combo box tied to the TipoNacionalidade enum through the base class's EnumType.
 */
using WK.Objetos;
using WK.Windows.Forms;

namespace WK.Radar.Windows
{
	public class TipoNacionalidadeComboBox : BaseEnumComboBox
	{
		public TipoNacionalidadeComboBox()
		{
			EnumType = typeof(TipoNacionalidade);
		}
	}
}
