/*
 * Serves as the abstract base for loan record editors. It lazily creates business objects bound to
 * the open company, caches employee lookups by id, and exposes the company's movement and lock
 * period. When another company opens, the handler points the business objects already created at
 * it, empties both caches and rereads the period. GetValorBase turns a percentage into an amount
 * against the minimum wage, a union salary floor or the employee's monthly salary. Dispose
 * unsubscribes from the company event and disposes the business objects that were created.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using WK;
using WK.Radar;
using WK.Radar.Biz;
using WK.Radar.Folha.Biz;
using WK.Radar.Folha.Biz.Helpers;
using WK.Radar.Folha.Objetos;
using WK.Radar.Objetos;
using WK.Radar.Windows;
using WK.Windows.Forms;

namespace FPEmprestimo
{
	[RegistroType(typeof(Emprestimo))]
	abstract internal class EmprestimoRegistroEditor : RadarRegistroEditor
	{
		private CalculoBiz calculoBiz;
		private INSSBiz inssBiz;
		private EscalaBiz escalaBiz;
		private SindicatoBiz sindicatoBiz;
		private EmprestimoBiz emprestimoBiz;
		private FuncionarioBiz funcionarioBiz;
		private FuncionarioFolhaHelper funcionarioHelper;
		/// <summary>
		/// Stays null until a company is open, and the five period properties below read through
		/// it, so they need an open company.
		/// </summary>
		private PeriodoMovimentacaoBloqueio periodoMovimentacao;

		public abstract void MostraEmprestimosPeriodo(MesAno mesAno);
		public abstract void MostraEmprestimosPeriodo(MesAno inicial, MesAno final);
		public abstract void MostraEmprestimosFuncionario(uint idFuncionario);

		/// <summary>
		/// Each business object is built on first access with the company current at that moment.
		/// OnInicializouEmpresa then updates the Empresa of the ones it lists.
		/// </summary>
		internal EmprestimoBiz EmprestimoBiz
		{
			get { return emprestimoBiz ?? (emprestimoBiz = new EmprestimoBiz(RadarInstance.EmpresaAtual)); }
		}

		internal CalculoBiz CalculoBiz
		{
			get { return calculoBiz ?? (calculoBiz = new CalculoBiz(RadarInstance.EmpresaAtual)); }
		}

		internal FuncionarioBiz FuncionarioBiz
		{
			get { return funcionarioBiz ?? (funcionarioBiz = new FuncionarioBiz(RadarInstance.EmpresaAtual)); }
		}

		internal FuncionarioFolhaHelper FuncionarioHelper
		{
			get { return funcionarioHelper ?? (funcionarioHelper = new FuncionarioFolhaHelper(RadarInstance.EmpresaAtual)); }
		}

		internal SindicatoBiz SindicatoBiz
		{
			get { return sindicatoBiz ?? (sindicatoBiz = new SindicatoBiz(RadarInstance.EmpresaAtual)); }
		}

		internal INSSBiz INSSBiz
		{
			get { return inssBiz ?? (inssBiz = new INSSBiz(RadarInstance.EmpresaAtual)); }
		}

		internal EscalaBiz EscalaBiz
		{
			get { return escalaBiz ?? (escalaBiz = new EscalaBiz(RadarInstance.EmpresaAtual)); }
		}

		internal MesAno InicioVisualizacao
		{
			get { return periodoMovimentacao.InicioVisualizacao; }
		}

		internal MesAno TerminoVisualizacao
		{
			get { return periodoMovimentacao.TerminoVisualizacao; }
		}

		internal MesAno InicioMovimentacao
		{
			get { return periodoMovimentacao.InicioMovimentacao; }
		}

		internal MesAno TerminoMovimentacao
		{
			get { return periodoMovimentacao.TerminoMovimentacao; }
		}

		internal MesAno BloquearAte
		{
			get { return periodoMovimentacao.BloquearAte; }
		}

		/// <summary>
		/// The field is readonly, so SetDataSource replaces its contents in place and never swaps
		/// the reference.
		/// </summary>
		protected readonly ArrayList list = new ArrayList();
		/// <summary>
		/// Both caches are keyed by employee id and emptied on company change, because ids from the
		/// previous company must not be served.
		/// </summary>
		private readonly Dictionary<uint, Funcionario> funcionarios = new Dictionary<uint, Funcionario>();
		private readonly Dictionary<uint, FuncionarioSimplificado> simplificados = new Dictionary<uint, FuncionarioSimplificado>();

		protected EmprestimoRegistroEditor()
		{
			if (!DesignMode)
			{
				RadarInstance.AbriuEmpresa += this.OnInicializouEmpresa;

				// With no company open the period stays null until AbriuEmpresa fires.
				if (RadarInstance.TemEmpresaAberta)
					periodoMovimentacao = EmprestimoBiz.LePeriodoMovimentacaoBloqueio();
			}
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing)
			{
				// Unsubscribing stops the event from holding a reference to this editor after
				// disposal.
				RadarInstance.AbriuEmpresa -= this.OnInicializouEmpresa;

				// Null-conditional calls dispose only the objects that were actually created
				// through their properties.
				calculoBiz?.Dispose();
				inssBiz?.Dispose();
				escalaBiz?.Dispose();
				sindicatoBiz?.Dispose();
				emprestimoBiz?.Dispose();
				funcionarioBiz?.Dispose();
				funcionarioHelper?.Dispose();

				if (list != null)
				{
					list.Clear();
					list.TrimToSize();
				}

				funcionarios?.Clear();
				simplificados?.Clear();
			}

			base.Dispose(disposing);
		}

		protected virtual void OnInicializouEmpresa(object sender, EmpresaEventArgs e)
		{
			// Objects never created are skipped; they pick up the current company on first access.
			if (emprestimoBiz != null)
				emprestimoBiz.Empresa = e.Empresa;

			if (funcionarioBiz != null)
				funcionarioBiz.Empresa = e.Empresa;

			if (sindicatoBiz != null)
				sindicatoBiz.Empresa = e.Empresa;

			if (inssBiz != null)
				inssBiz.Empresa = e.Empresa;

			if (calculoBiz != null)
				calculoBiz.Empresa = e.Empresa;

			if (escalaBiz != null)
				escalaBiz.Empresa = e.Empresa;

			simplificados.Clear();
			funcionarios.Clear();

			if (RadarInstance.TemEmpresaAberta)
				periodoMovimentacao = EmprestimoBiz.LePeriodoMovimentacaoBloqueio();
		}

		public void SetDataSource(ArrayList lista)
		{
			// The clear and refill go through the synchronized wrapper. An empty lista leaves the
			// list empty.
			var synchronizedList = CollectionHelper.GetSynchronizedList(list);
			synchronizedList.Clear();
			synchronizedList.AddRange(lista.ToArray());
		}

		public FuncionarioSimplificado LeSimplificado(uint idFuncionario)
		{
			FuncionarioSimplificado funcionario;
			// A null result is stored too, so an unknown id hits FuncionarioBiz once and returns
			// null until the caches are cleared.
			if (!simplificados.TryGetValue(idFuncionario, out funcionario))
			{
				funcionario = FuncionarioBiz.LeSimplificado(idFuncionario);
				simplificados.Add(idFuncionario, funcionario);
			}

			return funcionario;
		}

		public Funcionario LeFuncionario(uint idFuncionario)
		{
			Funcionario funcionario;
			if (!funcionarios.TryGetValue(idFuncionario, out funcionario))
			{
				funcionario = FuncionarioBiz.Le(idFuncionario);
				funcionarios.Add(idFuncionario, funcionario);
			}

			return funcionario;
		}

		public decimal GetValorBase(Funcionario funcionario, EmprestimoBase emprestimo)
		{
			// When the value type is not a percentage the stored value is an amount and is
			// returned unchanged.
			return (emprestimo.TipoValor != TipoValor.Percentual) ? emprestimo.Valor : GetValorBase(funcionario, emprestimo.BaseCalculo, emprestimo.Valor, emprestimo.Pagamento);
		}

		/// <summary>
		/// A null employee or a zeroed date gives zero, and an unhandled tipoValorBase leaves the
		/// base at zero. Example: base 1412.00 with valor 30 gives 1412.00 × 30 / 100 = 423.60,
		/// rounded to two places with Math.Round's default midpoint rule.
		/// </summary>
		public decimal GetValorBase(Funcionario funcionario, TipoValorBase tipoValorBase, decimal valor, DateTime dataBase)
		{
			if (funcionario == null || DateTimeHelper.EhDataZerada(dataBase))
				return decimal.Zero;

			decimal valorBase = default(decimal);

			switch (tipoValorBase)
			{
				case TipoValorBase.PisoOuSalarioMinimo:
				case TipoValorBase.SalarioContratual:
					// Both floor types take the larger of minimum wage and union floor. Example:
					// minimum 1412 and floor 1600 give 1600; with no floor clause the floor is
					// zero, so the minimum wins.
					valorBase = Math.Max(GetValorSalarioMinimo(dataBase), GetValorPisoSalarial(funcionario, dataBase, tipoValorBase));
					break;

				case TipoValorBase.SalarioMinimo:
					valorBase = GetValorSalarioMinimo(dataBase);
					break;

				case TipoValorBase.SalarioMensal:
					valorBase = GetSalarioMensal(funcionario, dataBase);
					break;
			}

			return Math.Round(valorBase * valor / 100, 2);
		}

		private decimal GetValorPisoSalarial(Funcionario funcionario, DateTime dataBase, TipoValorBase tipoValorBase)
		{
			// The union in force at the date must be an employees' union. Any other type, a
			// missing convention or a missing floor clause yields zero.
			SindicatoEmpregados sindicato = SindicatoBiz.Le(funcionario.GetSindicato(dataBase)) as SindicatoEmpregados;
			if (sindicato == null)
				return decimal.Zero;

			ConvencaoColetiva convencao = sindicato.GetConvencaoColetiva(dataBase);
			if (convencao == null)
				return decimal.Zero;

			ClausulaPisoSalarial clausula = convencao.GetClausulaPisoSalarial(RadarInstance.EmpresaAtual, funcionario, dataBase, dataBase, tipoValorBase);
			if (clausula != null)
				return clausula.ValorPiso;

			return decimal.Zero;
		}

		private decimal GetValorSalarioMinimo(DateTime dataBase)
		{
			// The minimum wage comes from the INSS table in force at the date, and is zero when no
			// table is found.
			INSS tabelaINSS = INSSBiz.BuscaTabelaVigente(new MesAno(dataBase), dataBase);
			return tabelaINSS != null ? tabelaINSS.SalarioMinimo : decimal.Zero;
		}

		private decimal GetSalarioMensal(Funcionario funcionario, DateTime dataBase)
		{
			// Only the monthly payroll module's additional information is used. Without it the
			// salary is zero.
			FuncionarioFolhaInformacaoAdicional informacoesAdicionais = funcionario.GetInformacaoAdicional(Modulo.FolhaMensal) as FuncionarioFolhaInformacaoAdicional;

			if (informacoesAdicionais == null)
				return decimal.Zero;

			Salario salario = FuncionarioHelper.GetSalarioData(informacoesAdicionais, dataBase);

			if (salario != null)
			{
				switch (salario.TipoSalario)
				{
					case TipoSalario.Mensal:
					case TipoSalario.Temporario:
					case TipoSalario.Indice:
						return salario.ValorSalario;

					case TipoSalario.Horista:
					case TipoSalario.Cargo:
						ushort codEscala = funcionario.GetEscala(dataBase);
						Escala escala = EscalaBiz.Le(codEscala);
						if (escala == null)
							return decimal.Zero;

						decimal valorSalario = salario.ValorSalario;

						// An hourly value is divided by the DSR hours before being scaled to the
						// month. Example: 88 / 8 = 11, and 11 × 220 month hours = 2420.00. A Cargo
						// salary is multiplied by the month hours directly.
						if (salario.TipoSalario == TipoSalario.Horista)
							valorSalario = salario.ValorSalario / (decimal)escala.HorasDSR.TotalHoras;

						return Math.Round(valorSalario * (decimal)escala.HorasMes.TotalHoras, 2);
				}
			}

			return decimal.Zero;
		}

		public bool GetEmprestimoQuitadoNaRescisao(Emprestimo emprestimo)
		{
			// Collects each calculation that the discounts reference, once per id. Ids whose
			// calculation cannot be read are left out before the loan decides whether it was
			// settled at termination.
			List<Calculo> calculos = new List<Calculo>();

			foreach (Emprestimo.DescontoEmprestimo desconto in emprestimo.Descontos)
			{
				if (calculos.Any(x => x.Id == desconto.IdCalculo))
					continue;

				Calculo calculo = CalculoBiz.Le(desconto.IdCalculo);
				if (calculo != null)
					calculos.Add(calculo);
			}

			bool quitadoNaRescisao = emprestimo.GetQuitadoNaRescisao(calculos);
			return quitadoNaRescisao;
		}
	}
}
