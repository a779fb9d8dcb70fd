/*
 * Combo box for TipoTerceiro that leaves one value out of the list and reads the selection as a
 * TipoTerceiro.
 */
using System;
using WK.Radar.Folha.Objetos;
using WK.Windows.Forms;

namespace WK.Radar.Windows
{
	/// <summary>Third-party characteristics, without e_terceiro (used only by filters).</summary>
	public class TipoTerceiroComboBox : BaseEnumComboBox
	{
		public TipoTerceiroComboBox()
		{
			EnumType = typeof(TipoTerceiro);
		}

		public TipoTerceiro TipoTerceiroSelecionado
		{
			// No selection gives Nulo. The property has no setter, so the selection can only be
			// set through the base class.
			get { return SelectedEnumValue == null ? TipoTerceiro.Nulo : (TipoTerceiro)SelectedEnumValue; }
		}

		protected override bool ExibeValor(Enum valor)
		{
			// Every value except e_terceiro returns true.
			return (TipoTerceiro)valor != TipoTerceiro.e_terceiro;
		}
	}
}
