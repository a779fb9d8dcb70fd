/*
 * Two fixed columns are added at construction. The five optional columns are kept as fields and
 * added or removed by the Exibir* setters. OnLoadCellStyle fills in the text of those columns cell
 * by cell: it reads the cargo, department or branch from the open company's repositories on every
 * cell load, and it blanks unset dates.
 */
using System;
using WK.Radar.Data;
using WK.Radar.Objetos;
using WK.Windows.Forms;

namespace WK.Radar.Windows
{
	/// <summary>
	/// Employees grid (FuncionarioSimplificado): code and name, plus the columns the Exibir*
	/// properties ask for, showing the description of the cargo, department and branch.
	/// The company keeps no shifts (escalas) or cost centres, so those have no column.
	/// </summary>
	public class FuncionarioSimplificadoGrid : WKGrid
	{
		readonly WKGridColumn admissao = new WKGridColumn { Text = "Admissão", MappingName = "DataAdmissao", DefaultWidth = 80 };
		readonly WKGridColumn demissao = new WKGridColumn { Text = "Demissão", MappingName = "DataDemissao", DefaultWidth = 80 };
		/// <summary>
		/// These columns have no MappingName, so their text comes only from OnLoadCellStyle.
		/// </summary>
		readonly WKGridColumn cargo = new WKGridColumn { Text = "Cargo" };
		readonly WKGridColumn departamento = new WKGridColumn { Text = "Departamento" };
		readonly WKGridColumn filial = new WKGridColumn { Text = "Filial" };

		public FuncionarioSimplificadoGrid()
		{
			Columns.Add(new WKGridColumn { Text = "Código", MappingName = "Codigo", DefaultWidth = 60 });
			Columns.Add(new WKGridColumn { Text = "Nome", MappingName = "Nome", DefaultWidth = 200 });
			// Without this handler the cargo, department and branch columns would stay empty.
			LoadCellStyle += OnLoadCellStyle;
		}

		public bool ExibirDataAdmissaoFuncionario { set { Exibe(admissao, value); } }
		public bool ExibirDataDemissaoFuncionario { set { Exibe(demissao, value); } }
		public bool ExibirCargoFuncionario { set { Exibe(cargo, value); } }
		public bool ExibirDepartamentoFuncionario { set { Exibe(departamento, value); } }
		public bool ExibirFilialFuncionario { set { Exibe(filial, value); } }
		public bool ExibirEscalaFuncionario { get; set; }
		public bool ExibirCentroCustoFuncionario { get; set; }

		/// <summary>
		/// Removing first means that setting true twice leaves one copy of the column, moved to the
		/// end of the column list.
		/// </summary>
		void Exibe(WKGridColumn coluna, bool exibir)
		{
			Columns.Remove(coluna);
			if (exibir) Columns.Add(coluna);
		}

		void OnLoadCellStyle(object sender, LoadCellStyleEventArgs e)
		{
			FuncionarioSimplificado funcionario = e.DataSource as FuncionarioSimplificado;
			// With no FuncionarioSimplificado row or no open company, the cell keeps the text it
			// already has.
			if (funcionario == null || !RadarInstance.TemEmpresaAberta) return;
			AbreEmpresaResult empresa = RadarInstance.EmpresaAtual;
			// DateTime.MinValue marks an unset date. An employee with no dismissal date therefore
			// gets a blank Demissão cell instead of the minimum date.
			if (e.Column == admissao && funcionario.DataAdmissao == DateTime.MinValue) e.Style.Text = "";
			else if (e.Column == demissao && funcionario.DataDemissao == DateTime.MinValue) e.Style.Text = "";
			else if (e.Column == cargo) e.Style.Text = Descricao(new Repositorio<Cargo>(empresa).Le(c => c.Id == funcionario.IdCargo), c => c.Descricao);
			else if (e.Column == departamento) e.Style.Text = Descricao(new Repositorio<Departamento>(empresa).Le(d => d.Id == funcionario.IdDepartamento), d => d.Descricao);
			else if (e.Column == filial) e.Style.Text = Descricao(new Repositorio<Filial>(empresa).Le(f => f.Id == funcionario.IdFilial), f => f.Nome);
		}

		/// <summary>
		/// Gives empty text when the Id matched no record, instead of dereferencing null.
		/// </summary>
		static string Descricao<T>(T registro, Func<T, string> texto) where T : class
		{
			return registro == null ? "" : texto(registro);
		}
	}
}
