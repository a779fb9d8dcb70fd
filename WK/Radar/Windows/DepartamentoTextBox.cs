using WK.Radar.Biz;
using WK.Radar.Objetos;

namespace WK.Radar.Windows
{
	/// <summary>
	/// Campo do código do departamento. Com a seleção múltipla ativa, aceita vários códigos
	/// separados por vírgula.
	/// </summary>
	public class DepartamentoTextBox : SelecaoRegistrosTextBox
	{
		/// <summary>O código digitado; zero deixa o campo em branco.</summary>
		public ushort IdDepartamento
		{
			get { return Conversao.ParaUshort(Text.Trim()); }
			set { Text = value == 0 ? string.Empty : value.ToString(); }
		}

		public DepartamentoBiz DepartamentoBiz
		{
			get { return new DepartamentoBiz(RadarInstance.EmpresaAtual); }
		}

		/// <summary>O departamento, quando um só está escolhido.</summary>
		public Departamento DepartamentoSelecionado
		{
			get { return (Departamento)RegistroSelecionado; }
		}

		protected override object Le(string codigo)
		{
			ushort id;
			return ushort.TryParse(codigo, out id) ? DepartamentoBiz.Le(id) : null;
		}

		protected override string Descricao(object registro)
		{
			return ((Departamento)registro).Descricao;
		}

		protected override string Codigo(object registro)
		{
			return ((Departamento)registro).Id.ToString();
		}
	}
}
