using System;
using System.Xml.Serialization;
using WK.Radar.Objetos;
using WK.Windows.Forms;

namespace WK.Radar.Folha.Objetos
{
	/// <summary>
	/// What an individual loan and a collective one share: the payment to the employee (in reais or
	/// as a percentage of a base; through the payroll or not) and the planned deduction, in
	/// instalments (TipoDesconto MesAno) or as an amount per month (TipoDesconto Valor), from
	/// InicioDesconto on.
	/// </summary>
	public abstract class EmprestimoBase
	{
		decimal valorDesconto;

		protected EmprestimoBase()
		{
			TipoFolha = TipoFolha.Todas;
			TipoDesconto = TipoValor.MesAno;
		}

		protected EmprestimoBase(EmprestimoBase origem)
		{
			Pagamento = origem.Pagamento;
			TipoValor = origem.TipoValor;
			Valor = origem.Valor;
			BaseCalculo = origem.BaseCalculo;
			PagamentoFolha = origem.PagamentoFolha;
			TipoFolha = origem.TipoFolha;
			TipoDesconto = origem.TipoDesconto;
			Parcelas = origem.Parcelas;
			valorDesconto = origem.valorDesconto;
			InicioDesconto = origem.InicioDesconto;
			TerminoDesconto = origem.TerminoDesconto;
			LimiteDescontoRescisao = origem.LimiteDescontoRescisao;
			UnidadeConcedente = origem.UnidadeConcedente;
			MatriculaInstituicao = origem.MatriculaInstituicao;
			NumeroContrato = origem.NumeroContrato;
			TemGarantiaFGTS = origem.TemGarantiaFGTS;
		}

		/// <summary>The date the loan is paid to the employee.</summary>
		public DateTime Pagamento { get; set; }

		/// <summary>The payment month, which is the code's month.</summary>
		[XmlIgnore]
		public MesAno Competencia
		{
			get { return new MesAno(Pagamento); }
		}

		/// <summary>Amount in reais (Valor) or percentage of BaseCalculo (Percentual).</summary>
		public TipoValor TipoValor { get; set; }

		public decimal Valor { get; set; }

		public TipoValorBase BaseCalculo { get; set; }

		public bool PagamentoFolha { get; set; }

		public TipoFolha TipoFolha { get; set; }

		/// <summary>
		/// Deduction in instalments (MesAno, also written Quantidade) or a monthly amount (Valor).
		/// </summary>
		public TipoValor TipoDesconto { get; set; }

		public ushort Parcelas { get; set; }

		/// <summary>
		/// The amount deducted each month. In instalments, it is the balance divided by the
		/// instalments left (zero when none is left); as an amount per month, the amount entered.
		/// </summary>
		public decimal ValorDesconto
		{
			get
			{
				if (TipoDesconto != TipoValor.MesAno) return valorDesconto;
				int restantes = Parcelas - ParcelasDescontadas;
				return restantes > 0 ? Math.Round(SaldoADescontar / restantes, 2) : 0;
			}
			set { valorDesconto = value; }
		}

		public MesAno InicioDesconto { get; set; }

		public MesAno TerminoDesconto { get; set; }

		/// <summary>
		/// The maximum percentage of the termination the loan deduction can take (0: no limit).
		/// </summary>
		public decimal LimiteDescontoRescisao { get; set; }

		public string UnidadeConcedente { get; set; }

		public string MatriculaInstituicao { get; set; }

		public string NumeroContrato { get; set; }

		public bool TemGarantiaFGTS { get; set; }

		/// <summary>
		/// The instalments the monthly amount takes: those already deducted and those that pay off
		/// the balance.
		/// </summary>
		public ushort GetParcelas()
		{
			return (ushort)(ParcelasDescontadas + Math.Ceiling(SaldoADescontar / ValorDesconto));
		}

		protected abstract decimal SaldoADescontar { get; }

		protected virtual int ParcelasDescontadas
		{
			get { return 0; }
		}
	}
}
