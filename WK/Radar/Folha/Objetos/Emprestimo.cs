using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml.Serialization;
using WK.Radar.Objetos;
using WK.Windows.Forms;

namespace WK.Radar.Folha.Objetos
{
	/// <summary>
	/// Loan to an employee: paid on the Pagamento date and deducted afterwards, with the deductions
	/// already made (Descontos: those from payroll calculations and those entered by hand). A
	/// collective loan creates one of these per employee (IdColetivo).
	/// </summary>
	public class Emprestimo : EmprestimoBase, IComparable
	{
		public Emprestimo()
		{
			Codigo = ChaveCompostaFuncionario.MinValue;
			Descontos = new List<DescontoEmprestimo>();
		}

		public Emprestimo(Emprestimo origem) : base(origem)
		{
			Codigo = new ChaveCompostaFuncionario(origem.Codigo.MesAno, origem.Codigo.IdFuncionario, origem.Codigo.Posicao);
			IdColetivo = origem.IdColetivo;
			ValorTotal = origem.ValorTotal;
			Pago = origem.Pago;
			Descontos = new List<DescontoEmprestimo>(origem.Descontos);
		}

		/// <summary>An employee's loan on the collective loan's terms.</summary>
		public Emprestimo(EmprestimoColetivo coletivo) : base(coletivo)
		{
			Codigo = ChaveCompostaFuncionario.MinValue;
			Descontos = new List<DescontoEmprestimo>();
		}

		public ChaveCompostaFuncionario Codigo { get; set; }

		[XmlIgnore]
		public uint Id
		{
			get { return Codigo.Posicao; }
			set { Codigo.Posicao = value; }
		}

		[XmlIgnore]
		public uint IdFuncionario
		{
			get { return Codigo.IdFuncionario; }
			set { Codigo.IdFuncionario = value; }
		}

		[XmlIgnore]
		public ChaveFuncionario ChaveFuncionario
		{
			get { return new ChaveFuncionario { IdFuncionario = IdFuncionario, Id = Id }; }
		}

		/// <summary>The collective loan that created it (0: none).</summary>
		public uint IdColetivo { get; set; }

		/// <summary>The amount lent (the Valor, or the percentage applied to the base).</summary>
		public decimal ValorTotal { get; set; }

		/// <summary>Paid to the employee by the payroll calculation.</summary>
		public bool Pago { get; set; }

		public List<DescontoEmprestimo> Descontos { get; set; }

		public DescontoEmprestimo[] GetDescontos()
		{
			return Descontos.ToArray();
		}

		public void SetDescontos(DescontoEmprestimo[] descontos)
		{
			Descontos = new List<DescontoEmprestimo>(descontos);
		}

		[XmlIgnore]
		public decimal ValorDescontado
		{
			get { return Descontos.Sum(d => d.Valor); }
		}

		[XmlIgnore]
		public decimal Saldo
		{
			get { return ValorTotal - ValorDescontado; }
		}

		/// <summary>
		/// The balance available for the deduction: the current one plus the amount the deduction
		/// itself already had.
		/// </summary>
		public decimal GetSaldo(DescontoEmprestimo desconto)
		{
			return ValorTotal - Descontos.Where(d => d.Guid != desconto.Guid).Sum(d => d.Valor);
		}

		/// <summary>The loan has already been paid to the employee through the payroll.</summary>
		[XmlIgnore]
		public bool TemPagamento
		{
			get { return PagamentoFolha && Pago; }
		}

		[XmlIgnore]
		public bool TemDesconto
		{
			get { return Descontos.Count > 0; }
		}

		/// <summary>Some deduction was made by a payroll calculation.</summary>
		public bool TemDescontosEfetivos()
		{
			return Descontos.Any(d => d.Descontado);
		}

		/// <summary>
		/// Settled in the termination: one of the deductions' calculations is a termination.
		/// </summary>
		public bool GetQuitadoNaRescisao(List<Calculo> calculos)
		{
			return calculos.Any(c => (c.TipoFolha & TipoFolha.Rescisao) != 0 && Descontos.Any(d => d.IdCalculo == c.Id));
		}

		protected override decimal SaldoADescontar
		{
			get { return Saldo; }
		}

		/// <summary>
		/// Instalments already deducted: the deductions with a value (a month without a value only
		/// postpones the end).
		/// </summary>
		protected override int ParcelasDescontadas
		{
			get { return Descontos.Count(d => d.Valor > 0); }
		}

		/// <summary>By month and, within the same month, by position.</summary>
		public int CompareTo(object obj)
		{
			Emprestimo outro = (Emprestimo)obj;
			int mes = Codigo.MesAno.CompareTo(outro.Codigo.MesAno);
			return mes != 0 ? mes : Id.CompareTo(outro.Id);
		}

		/// <summary>
		/// A deduction of the loan in a month (through the payroll, or paid separately).
		/// </summary>
		public class DescontoEmprestimo
		{
			public DescontoEmprestimo()
			{
				Guid = Guid.NewGuid();
				TipoFolha = TipoFolha.NaoDefinida;
			}

			public Guid Guid { get; set; }

			public MesAno Competencia { get; set; }

			public decimal Valor { get; set; }

			/// <summary>When it was paid, if it was not deducted in the payroll.</summary>
			public DateTime Pagamento { get; set; }

			public bool DescontoFolha { get; set; }

			/// <summary>Paid as a balance with the consignee financial institution.</summary>
			public bool SaldoConsignatorio { get; set; }

			public TipoFolha TipoFolha { get; set; }

			/// <summary>Who entered or changed it.</summary>
			public string Usuario { get; set; }

			/// <summary>Deducted by a payroll calculation (IdCalculo).</summary>
			public bool Descontado { get; set; }

			public uint IdCalculo { get; set; }

			/// <summary>Added in this edit (not saved yet).</summary>
			[XmlIgnore]
			public bool Incluida { get; set; }
		}
	}
}
