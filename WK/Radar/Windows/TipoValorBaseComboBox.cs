/*
 * Combo box for TipoValorBase. A flag hides the values from Remuneracao onward, and changing the
 * flag refills the list through Preenche, which consults ExibeValor.
 */
using System;
using WK.Radar.Folha.Objetos;
using WK.Windows.Forms;

namespace WK.Radar.Windows
{
	/// <summary>Percentage base; termination bases only with IncluirAcumuladoresRescisao.</summary>
	public class TipoValorBaseComboBox : BaseEnumComboBox
	{
		bool incluirAcumuladoresRescisao;

		public TipoValorBaseComboBox()
		{
			EnumType = typeof(TipoValorBase);
		}

		public bool IncluirAcumuladoresRescisao
		{
			get { return incluirAcumuladoresRescisao; }
			set
			{
				incluirAcumuladoresRescisao = value;
				// The field is stored before Preenche, so ExibeValor already sees the new value
				// while the list is rebuilt.
				Preenche();
			}
		}

		/// <summary>The chosen base; Nenhum when none is chosen.</summary>
		public TipoValorBase TipoValorBaseSelecionado
		{
			get { return SelectedEnumValue is TipoValorBase ? (TipoValorBase)SelectedEnumValue : TipoValorBase.Nenhum; }
			set { SelectedEnumValue = value; }
		}

		protected override bool ExibeValor(Enum tipo)
		{
			// This depends on the enum's order. With the flag false, only values declared before
			// Remuneracao pass; Remuneracao itself fails, since the test is strict.
			return incluirAcumuladoresRescisao || (TipoValorBase)tipo < TipoValorBase.Remuneracao;
		}
	}
}
