using WK.Radar.Folha.Objetos;
using WK.Windows.Forms;

namespace WK.Radar.Folha.Windows
{
	/// <summary>
	/// The treatments of pay items without data in the termination statement; starts at the first.
	/// </summary>
	public class TipoTratamentoVerbaRescisoriaValorZeradoComboBox : BaseEnumComboBox
	{
		public TipoTratamentoVerbaRescisoriaValorZeradoComboBox()
		{
			EnumType = typeof(TipoTratamentoVerbaRescisoriaValorZerado);
			SelectedIndex = 0;
		}

		public TipoTratamentoVerbaRescisoriaValorZerado TipoTratamentoSelecionado
		{
			get { return SelectedEnumValue == null ? TipoTratamentoVerbaRescisoriaValorZerado.ATRIBUIR_VALOR_ZERADO_E_MANTER : (TipoTratamentoVerbaRescisoriaValorZerado)SelectedEnumValue; }
		}
	}
}
