using WK.Radar.Biz;
using WK.Radar.Objetos;

namespace WK.Radar.Windows
{
	/// <summary>
	/// Code of the department. With multiple selection on, it accepts several codes separated by
	/// commas.
	/// </summary>
	public class DepartamentoTextBox : SelecaoRegistrosTextBox
	{
		/// <summary>The typed code; zero leaves the field blank.</summary>
		public ushort IdDepartamento
		{
			get { return Conversao.ParaUshort(Text.Trim()); }
			set { Text = value == 0 ? string.Empty : value.ToString(); }
		}

		public DepartamentoBiz DepartamentoBiz
		{
			get { return new DepartamentoBiz(RadarInstance.EmpresaAtual); }
		}

		/// <summary>Set only when a single department is chosen.</summary>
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
