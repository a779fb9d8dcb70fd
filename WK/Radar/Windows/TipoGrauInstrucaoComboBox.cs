/*
 * Combo box tied to the TipoGrauInstrucao enum through the base class's EnumType.
 */
using WK.Objetos;
using WK.Windows.Forms;

namespace WK.Radar.Windows
{
	public class TipoGrauInstrucaoComboBox : BaseEnumComboBox
	{
		public TipoGrauInstrucaoComboBox()
		{
			EnumType = typeof(TipoGrauInstrucao);
		}
	}
}
