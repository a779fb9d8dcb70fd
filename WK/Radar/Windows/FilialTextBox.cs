using System.Windows.Forms;
using WK.Radar.Biz;
using WK.Radar.Objetos;

namespace WK.Radar.Windows
{
	/// <summary>
	/// Campo do código da filial, com o nome dela em DescricaoLabel. Com a seleção múltipla ativa,
	/// aceita vários códigos separados por vírgula.
	/// </summary>
	public class FilialTextBox : SelecaoRegistrosTextBox
	{
		/// <summary>O botão OK da tela do campo (Enter o aciona pela tela).</summary>
		public Button AcceptButton { get; set; }

		/// <summary>O Id da filial escolhida (0: nenhuma); dado um Id, mostra o código dele.</summary>
		public ushort IdFilial
		{
			get { return FilialSelecionada != null ? FilialSelecionada.Id : (ushort)0; }
			set { Text = value == 0 ? "" : value.ToString(); }
		}

		public FilialBiz FilialBiz
		{
			get { return new FilialBiz(RadarInstance.EmpresaAtual); }
		}

		/// <summary>A filial, quando uma só está escolhida.</summary>
		public Filial FilialSelecionada
		{
			get { return (Filial)RegistroSelecionado; }
		}

		protected override object Le(string codigo)
		{
			ushort id;
			return ushort.TryParse(codigo, out id) ? FilialBiz.Le(id) : null;
		}

		protected override string Descricao(object registro)
		{
			return ((Filial)registro).Nome;
		}

		protected override string Codigo(object registro)
		{
			return ((Filial)registro).Id.ToString();
		}
	}
}
