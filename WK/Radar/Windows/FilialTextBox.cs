using System.Windows.Forms;
using WK.Radar.Biz;
using WK.Radar.Objetos;

namespace WK.Radar.Windows
{
	/// <summary>
	/// Code of the branch, with its name in DescricaoLabel. With multiple selection on, it accepts
	/// several codes separated by commas.
	/// </summary>
	public class FilialTextBox : SelecaoRegistrosTextBox
	{
		/// <summary>The OK button of the field's form (the form triggers it on Enter).</summary>
		public Button AcceptButton { get; set; }

		/// <summary>The Id of the chosen branch (0: none); setting an Id shows its code.</summary>
		public ushort IdFilial
		{
			get { return FilialSelecionada != null ? FilialSelecionada.Id : (ushort)0; }
			set { Text = value == 0 ? "" : value.ToString(); }
		}

		public FilialBiz FilialBiz
		{
			get { return new FilialBiz(RadarInstance.EmpresaAtual); }
		}

		/// <summary>Set only when a single branch is chosen.</summary>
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
