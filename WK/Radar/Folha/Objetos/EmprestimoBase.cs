using System;
using System.Xml.Serialization;
using WK.Radar.Objetos;
using WK.Windows.Forms;

namespace WK.Radar.Folha.Objetos
{
	/// <summary>
	/// O que um empréstimo individual e um coletivo têm em comum: o pagamento ao empregado (em reais
	/// ou percentual de uma base; pela folha ou não) e a previsão do desconto, em parcelas
	/// (TipoDesconto MesAno) ou num valor por mês (TipoDesconto Valor), a partir de InicioDesconto.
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

		/// <summary>A data em que o empréstimo é pago ao empregado.</summary>
		public DateTime Pagamento { get; set; }

		/// <summary>O mês do pagamento, que é o mês do código.</summary>
		[XmlIgnore]
		public MesAno Competencia
		{
			get { return new MesAno(Pagamento); }
		}

		/// <summary>Valor em reais (Valor) ou percentual da BaseCalculo (Percentual).</summary>
		public TipoValor TipoValor { get; set; }

		public decimal Valor { get; set; }

		public TipoValorBase BaseCalculo { get; set; }

		public bool PagamentoFolha { get; set; }

		public TipoFolha TipoFolha { get; set; }

		/// <summary>Desconto em parcelas (MesAno, também escrito Quantidade) ou num valor por mês (Valor).</summary>
		public TipoValor TipoDesconto { get; set; }

		public ushort Parcelas { get; set; }

		/// <summary>
		/// O valor descontado a cada mês. Em parcelas, é o saldo dividido pelas parcelas que faltam
		/// (zero quando não falta nenhuma); num valor por mês, o valor informado.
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

		/// <summary>O percentual máximo da rescisão que o desconto do empréstimo pode levar (0: sem limite).</summary>
		public decimal LimiteDescontoRescisao { get; set; }

		public string UnidadeConcedente { get; set; }

		public string MatriculaInstituicao { get; set; }

		public string NumeroContrato { get; set; }

		public bool TemGarantiaFGTS { get; set; }

		/// <summary>As parcelas que o valor por mês leva: as já descontadas e as que quitam o saldo.</summary>
		public ushort GetParcelas()
		{
			return (ushort)(ParcelasDescontadas + Math.Ceiling(SaldoADescontar / ValorDesconto));
		}

		/// <summary>O que falta descontar.</summary>
		protected abstract decimal SaldoADescontar { get; }

		/// <summary>As parcelas já descontadas.</summary>
		protected virtual int ParcelasDescontadas
		{
			get { return 0; }
		}
	}
}
