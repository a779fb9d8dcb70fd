using System;
using System.Linq;
using WK.Radar;
using WK.Radar.Folha.Biz;
using WK.Radar.Objetos;
using WK.Windows.Forms;

namespace FPFerias
{
	/// <summary>
	/// Editor of the individual vacations: the record is the chosen employee; the list holds the
	/// department's employees, and the worked day follows the holidays of the employee's branch.
	/// </summary>
	[RegistroType(typeof(Funcionario))]
	public class FeriasIndividualRegistroEditor : FeriasRegistroEditor
	{
		private FeriadoBiz bizFeriado;

		public Funcionario FuncionarioSelecionado { get; set; }

		public FeriadoBiz BizFeriado
		{
			get { return bizFeriado ?? (bizFeriado = new FeriadoBiz(RadarInstance.EmpresaAtual)); }
		}

		protected override void OnInicializouEmpresa(object sender, EmpresaEventArgs e)
		{
			if (bizFeriado != null) bizFeriado.Empresa = e.Empresa;
			FuncionarioSelecionado = null;
			List.Clear();
		}

		/// <summary>Lists the employees of the departments (null: all), by code.</summary>
		public void MostraFuncionariosDepartamento(Departamento[] departamentos)
		{
			List.Clear();
			foreach (Funcionario funcionario in BizFuncionario.Busca((IRegraFiltroFuncionario)null))
				if (departamentos == null || departamentos.Any(d => d.Id == funcionario.IdDepartamento))
					List.Add(new FuncionarioSimplificado(funcionario));
		}

		/// <summary>No employee chosen means no holidays: the next day (or the one before).</summary>
		public override DateTime LocalizaDiaTrabalhado(DateTime dataRef, bool anterior)
		{
			if (FuncionarioSelecionado != null)
				return BizFeriado.GetDiaUtil(FuncionarioSelecionado.IdFilial, dataRef.AddDays(anterior ? -1 : 1), false, anterior);

			return dataRef.AddDays(anterior ? -1 : 1);
		}

		public override bool EhDiaTrabalhado(DateTime dataRef)
		{
			if (FuncionarioSelecionado != null)
				return !(BizFeriado.EhFeriadoNaFilial(FuncionarioSelecionado.IdFilial, dataRef) || BizFeriado.EhFeriadoCalendarioNaFilial(FuncionarioSelecionado.IdFilial, dataRef));

			return true;
		}
	}
}
