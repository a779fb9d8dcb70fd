using System;
using WK.Radar.Objetos;
using WK.Windows.Forms;

namespace WK.Radar.Windows
{
	/// <summary>
	/// Choice of a payroll type among those of SetTiposExibir (all, at first). With no type chosen,
	/// TipoFolhaSelecionado is the last value given to it (Todas, Nenhum...), which the screens use
	/// for "not chosen".
	/// </summary>
	public class TipoFolhaComboBox : BaseEnumComboBox
	{
		TipoFolha tiposExibir = TipoFolha.Todas;
		TipoFolha valor = TipoFolha.Todas;

		public TipoFolhaComboBox()
		{
			EnumType = typeof(TipoFolha);
		}

		/// <summary>False: every type can be chosen.</summary>
		public bool ExibirApenasDefiniveis { get; set; }

		public void SetTiposExibir(TipoFolha tipos)
		{
			tiposExibir = tipos;
			Preenche();
		}

		public TipoFolha TipoFolhaSelecionado
		{
			get { return SelectedEnumValue is TipoFolha ? (TipoFolha)SelectedEnumValue : valor; }
			set
			{
				valor = value;
				SelectedEnumValue = value;
			}
		}

		// A single type (one bit), among those that may be shown.
		protected override bool ExibeValor(Enum tipo)
		{
			int bit = Convert.ToInt32(tipo);
			return bit != 0 && (bit & (bit - 1)) == 0 && ((int)tiposExibir & bit) == bit;
		}
	}
}
