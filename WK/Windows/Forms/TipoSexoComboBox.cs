/*
 * Combo box whose EnumType is set to the TipoSexo enum.
 */
using WK.Objetos;

namespace WK.Windows.Forms
{
	public class TipoSexoComboBox : BaseEnumComboBox
	{
		public TipoSexoComboBox()
		{
			EnumType = typeof(TipoSexo);
		}
	}
}
