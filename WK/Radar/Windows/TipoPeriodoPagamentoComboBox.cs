using WK.Radar.Objetos;
using WK.Windows.Forms;

namespace WK.Radar.Windows
{
	/// <summary>Escolha do período de pagamento dos empregados.</summary>
	public class TipoPeriodoPagamentoComboBox : BaseEnumComboBox
	{
		public TipoPeriodoPagamentoComboBox()
		{
			EnumType = typeof(TipoPeriodoPagamento);
		}

		/// <summary>O período escolhido; nenhum escolhido dá Nenhum.</summary>
		public TipoPeriodoPagamento TipoPeriodoPagamentoSelecionado
		{
			get { return SelectedEnumValue is TipoPeriodoPagamento ? (TipoPeriodoPagamento)SelectedEnumValue : TipoPeriodoPagamento.Nenhum; }
			set { SelectedEnumValue = value; }
		}
	}
}
