using WK.Radar.Objetos;
using WK.Windows.Forms;

namespace WK.Radar.Windows
{
	/// <summary>
	/// Choice of the salary type by its description, leaving out the descriptions in Filtro.
	/// </summary>
	public class TipoSalarioComboBox : BaseEnumComboBox
	{
		public TipoSalarioComboBox()
		{
			EnumType = typeof(TipoSalario);
		}

		/// <summary>The chosen type; Nenhum when none is chosen.</summary>
		public TipoSalario TipoSalarioSelecionado
		{
			get { return SelectedEnumValue is TipoSalario ? (TipoSalario)SelectedEnumValue : TipoSalario.Nenhum; }
			set { SelectedEnumValue = value; }
		}
	}
}
