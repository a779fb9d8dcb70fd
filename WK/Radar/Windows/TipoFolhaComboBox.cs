using System;
using WK.Radar.Objetos;
using WK.Windows.Forms;

namespace WK.Radar.Windows
{
	/// <summary>
	/// Escolha de um tipo de folha, entre os de SetTiposExibir (todos, de início). Sem tipo escolhido,
	/// TipoFolhaSelecionado é o último valor dado a ele (Todas, Nenhum...), que as telas usam para
	/// "não escolhido".
	/// </summary>
	public class TipoFolhaComboBox : BaseEnumComboBox
	{
		TipoFolha tiposExibir = TipoFolha.Todas;
		TipoFolha valor = TipoFolha.Todas;

		public TipoFolhaComboBox()
		{
			EnumType = typeof(TipoFolha);
		}

		/// <summary>Falso: todos os tipos podem ser escolhidos.</summary>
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

		// Um tipo só (um bit), entre os que se pode exibir.
		protected override bool ExibeValor(Enum tipo)
		{
			int bit = Convert.ToInt32(tipo);
			return bit != 0 && (bit & (bit - 1)) == 0 && ((int)tiposExibir & bit) == bit;
		}
	}
}
