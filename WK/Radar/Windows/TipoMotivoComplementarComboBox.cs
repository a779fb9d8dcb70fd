using System.Linq;
using WK.Extensions;
using WK.Radar.Objetos;
using WK.Windows.Forms;

namespace WK.Radar.Windows
{
	/// <summary>
	/// The list of supplement reasons, with "(Nenhum)"; OcultarComplementos13Salario removes the
	/// 13th-salary supplements. TipoFolha is the payroll the supplement completes.
	/// </summary>
	public class TipoMotivoComplementarComboBox : BaseEnumComboBox
	{
		bool ocultarComplementos13Salario;

		public TipoMotivoComplementarComboBox()
		{
			EnumType = typeof(TipoMotivoComplementar);
		}

		public bool OcultarComplementos13Salario
		{
			get { return ocultarComplementos13Salario; }
			set
			{
				ocultarComplementos13Salario = value;
				string descricao13 = TipoMotivoComplementar.COMPLEMENTO_13_SALARIO.GetDescricao();
				string[] outros = (Filtro ?? new string[0]).Where(f => f != descricao13).ToArray();
				Filtro = value ? outros.Concat(new[] { descricao13 }).ToArray() : outros;
			}
		}

		public TipoFolha TipoFolha { get; set; }

		/// <summary>The chosen reason; Nenhum when none is chosen.</summary>
		public TipoMotivoComplementar TipoMotivoComplementarSelecionado
		{
			get { return SelectedEnumValue == null ? TipoMotivoComplementar.Nenhum : (TipoMotivoComplementar)SelectedEnumValue; }
			set { SelectedEnumValue = value; }
		}
	}
}
