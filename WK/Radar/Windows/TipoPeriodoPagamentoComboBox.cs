/*
 * Combo box for the TipoPeriodoPagamento enum, with a typed property over the base class's
 * SelectedEnumValue.
 */
using WK.Radar.Objetos;
using WK.Windows.Forms;

namespace WK.Radar.Windows
{
	public class TipoPeriodoPagamentoComboBox : BaseEnumComboBox
	{
		public TipoPeriodoPagamentoComboBox()
		{
			EnumType = typeof(TipoPeriodoPagamento);
		}

		/// <summary>The chosen period; Nenhum when none is chosen.</summary>
		public TipoPeriodoPagamento TipoPeriodoPagamentoSelecionado
		{
			// The type test makes both null and a value of another type give Nenhum, instead of
			// throwing on the cast.
			get { return SelectedEnumValue is TipoPeriodoPagamento ? (TipoPeriodoPagamento)SelectedEnumValue : TipoPeriodoPagamento.Nenhum; }
			set { SelectedEnumValue = value; }
		}
	}
}
