using WK.Radar.Objetos;
using WK.Windows.Forms;

namespace WK.Radar.Windows
{
	/// <summary>
	/// Escolha do tipo de salário pela descrição, sem as descrições do Filtro.
	/// </summary>
	public class TipoSalarioComboBox : BaseEnumComboBox
	{
		public TipoSalarioComboBox()
		{
			EnumType = typeof(TipoSalario);
		}

		/// <summary>O tipo escolhido; nenhum escolhido dá Nenhum.</summary>
		public TipoSalario TipoSalarioSelecionado
		{
			get { return SelectedEnumValue is TipoSalario ? (TipoSalario)SelectedEnumValue : TipoSalario.Nenhum; }
			set { SelectedEnumValue = value; }
		}
	}
}
