using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml.Serialization;
using WK.Radar.Objetos;
using WK.Windows.Forms;

namespace WK.Radar.Folha.Objetos
{
	/// <summary>
	/// Empréstimo a um empregado: pago na data de Pagamento e descontado depois, com os descontos já
	/// feitos (Descontos: os do cálculo da folha e os lançados à mão). Um empréstimo coletivo gera um
	/// destes por empregado (IdColetivo).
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

		/// <summary>O empréstimo de um empregado com as condições do coletivo.</summary>
		public Emprestimo(EmprestimoColetivo coletivo) : base(coletivo)
		{
			Codigo = ChaveCompostaFuncionario.MinValue;
			Descontos = new List<DescontoEmprestimo>();
		}

		public ChaveCompostaFuncionario Codigo { get; set; }

		/// <summary>A posição do código.</summary>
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

		/// <summary>O empréstimo coletivo que o gerou (0: nenhum).</summary>
		public uint IdColetivo { get; set; }

		/// <summary>O valor emprestado (o Valor, ou o percentual aplicado à base).</summary>
		public decimal ValorTotal { get; set; }

		/// <summary>Pago ao empregado pelo cálculo da folha.</summary>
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

		/// <summary>O saldo disponível para o desconto: o de agora, mais o valor que ele mesmo já tinha.</summary>
		public decimal GetSaldo(DescontoEmprestimo desconto)
		{
			return ValorTotal - Descontos.Where(d => d.Guid != desconto.Guid).Sum(d => d.Valor);
		}

		/// <summary>O empréstimo já foi pago ao empregado pela folha.</summary>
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

		/// <summary>Algum desconto foi feito por um cálculo da folha.</summary>
		public bool TemDescontosEfetivos()
		{
			return Descontos.Any(d => d.Descontado);
		}

		/// <summary>Quitado na rescisão: algum dos cálculos dos descontos é uma rescisão.</summary>
		public bool GetQuitadoNaRescisao(List<Calculo> calculos)
		{
			return calculos.Any(c => (c.TipoFolha & TipoFolha.Rescisao) != 0 && Descontos.Any(d => d.IdCalculo == c.Id));
		}

		protected override decimal SaldoADescontar
		{
			get { return Saldo; }
		}

		/// <summary>As parcelas já descontadas: os descontos com valor (um mês sem valor só adia o término).</summary>
		protected override int ParcelasDescontadas
		{
			get { return Descontos.Count(d => d.Valor > 0); }
		}

		/// <summary>Pelo mês e, no mesmo mês, pela posição.</summary>
		public int CompareTo(object obj)
		{
			Emprestimo outro = (Emprestimo)obj;
			int mes = Codigo.MesAno.CompareTo(outro.Codigo.MesAno);
			return mes != 0 ? mes : Id.CompareTo(outro.Id);
		}

		/// <summary>Um desconto do empréstimo num mês (pela folha, ou pago à parte).</summary>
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

			/// <summary>Quando foi pago, se não foi descontado em folha.</summary>
			public DateTime Pagamento { get; set; }

			public bool DescontoFolha { get; set; }

			/// <summary>Pago como saldo com a instituição financeira consignatária.</summary>
			public bool SaldoConsignatorio { get; set; }

			public TipoFolha TipoFolha { get; set; }

			/// <summary>Quem lançou ou alterou.</summary>
			public string Usuario { get; set; }

			/// <summary>Descontado por um cálculo da folha (IdCalculo).</summary>
			public bool Descontado { get; set; }

			public uint IdCalculo { get; set; }

			/// <summary>Incluído nesta edição (ainda não gravado).</summary>
			[XmlIgnore]
			public bool Incluida { get; set; }
		}
	}
}
