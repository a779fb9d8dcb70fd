using System;
using WK.Radar.Objetos;

namespace WK.Radar.Folha.Objetos
{
	/// <summary>
	/// A rescisão do contrato de um empregado: o motivo, as datas, o aviso prévio, os valores do FGTS
	/// e o cálculo (IdCalculo) que RescisaoBiz faz ao gravá-la. Duas rescisões gravadas são iguais
	/// quando têm o mesmo Id.
	/// </summary>
	public class Rescisao
	{
		public Rescisao()
		{
			InformacaoAdicional = new RescisaoInformacaoAdicional();
		}

		public uint Id { get; set; }
		public uint IdFuncionario { get; set; }
		public uint IdCalculo { get; set; }
		public TipoRescisao TipoRescisao { get; set; }
		public ushort CodigoMotivo { get; set; }
		public string MotivoInterno { get; set; }
		public DateTime DataDemissao { get; set; }
		public DateTime DataPagamento { get; set; }

		/// <summary>O início do aviso prévio; MinValue sem aviso.</summary>
		public DateTime InicioAvisoPrevio { get; set; }

		/// <summary>Os dias do aviso prévio (o da convenção ou o da Lei 12.506).</summary>
		public ushort DiasAvisoPrevio { get; set; }
		public bool DesconsiderarSaldoAviso { get; set; }

		/// <summary>Os dias do aviso que caem depois da demissão (indenizados ou reavidos).</summary>
		public ushort QuantidadeDiasApuradosAvisoPrevio
		{
			get { return GetQuantidadeDiasApuradosAvisoPrevio(DataDemissao, InicioAvisoPrevio, DiasAvisoPrevio); }
		}

		public decimal ValorPensaoAlimenticia { get; set; }
		public TipoValor TipoPensaoAlimenticia { get; set; }
		public bool ReposicaoVaga { get; set; }
		public bool ConsiderarPagtoArt477 { get; set; }
		public bool ConsiderarEstabilidade { get; set; }

		/// <summary>O saldo do FGTS para fins rescisórios (o acumulado) e o valor para a GRRF.</summary>
		public decimal FGTSSaldoRescisao { get; set; }
		public decimal FGTSValorGRRF { get; set; }
		public bool ConsiderarFGTSMesAnterior { get; set; }

		/// <summary>O depósito e a remuneração do FGTS do mês anterior à demissão.</summary>
		public decimal FGTSMesAnterior { get; set; }
		public decimal FGTSRemuneracao { get; set; }

		public ushort QtdMesesBancoHoras { get; set; }
		public ushort QtdMesesGratificacoes { get; set; }
		public ushort QtdMesesReajusteColetivo { get; set; }

		/// <summary>Numa rescisão complementar: a data, o motivo e a rescisão que ela complementa.</summary>
		public DateTime DataComplemento { get; set; }
		public TipoMotivoComplementar TipoMotivoComplementar { get; set; }
		public uint IdRescisaoAnterior { get; set; }

		public bool Complementar
		{
			get { return TipoRescisao == TipoRescisao.Complementar; }
		}

		public RescisaoInformacaoAdicional InformacaoAdicional { get; set; }

		/// <summary>
		/// Os dias do aviso prévio que caem depois da demissão: os dias do aviso menos os já
		/// passados entre o início do aviso e a demissão (0 sem aviso ou sem demissão).
		/// </summary>
		public static ushort GetQuantidadeDiasApuradosAvisoPrevio(DateTime dataDemissao, DateTime dataAviso, ushort dias)
		{
			if (dataDemissao == DateTime.MinValue || dataAviso == DateTime.MinValue) return 0;
			int decorridos = Math.Max((dataDemissao.Date - dataAviso.Date).Days, 0);
			return (ushort)Math.Max(dias - decorridos, 0);
		}

		public override bool Equals(object obj)
		{
			Rescisao outra = obj as Rescisao;
			return ReferenceEquals(this, obj) || outra != null && Id != 0 && outra.Id == Id;
		}

		public override int GetHashCode()
		{
			return (int)Id;
		}
	}
}
