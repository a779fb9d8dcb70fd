using System;
using WK.Radar.Objetos;

namespace WK.Radar.Folha.Objetos
{
	/// <summary>
	/// An employee's contract termination: the reason, the dates, the notice, the FGTS values and
	/// the calculation (IdCalculo) that RescisaoBiz makes when saving it. Two saved terminations
	/// are equal when they have the same Id.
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

		/// <summary>The start of the notice; MinValue without notice.</summary>
		public DateTime InicioAvisoPrevio { get; set; }

		/// <summary>The notice days (the collective agreement's or those of Lei 12.506).</summary>
		public ushort DiasAvisoPrevio { get; set; }
		public bool DesconsiderarSaldoAviso { get; set; }

		/// <summary>
		/// The notice days that fall after the dismissal (indemnified or recovered).
		/// </summary>
		public ushort QuantidadeDiasApuradosAvisoPrevio
		{
			get { return GetQuantidadeDiasApuradosAvisoPrevio(DataDemissao, InicioAvisoPrevio, DiasAvisoPrevio); }
		}

		public decimal ValorPensaoAlimenticia { get; set; }
		public TipoValor TipoPensaoAlimenticia { get; set; }
		public bool ReposicaoVaga { get; set; }
		public bool ConsiderarPagtoArt477 { get; set; }
		public bool ConsiderarEstabilidade { get; set; }

		/// <summary>
		/// The FGTS balance for termination purposes (the accumulated one) and the GRRF amount.
		/// </summary>
		public decimal FGTSSaldoRescisao { get; set; }
		public decimal FGTSValorGRRF { get; set; }
		public bool ConsiderarFGTSMesAnterior { get; set; }

		/// <summary>The FGTS deposit and remuneration of the month before the dismissal.</summary>
		public decimal FGTSMesAnterior { get; set; }
		public decimal FGTSRemuneracao { get; set; }

		public ushort QtdMesesBancoHoras { get; set; }
		public ushort QtdMesesGratificacoes { get; set; }
		public ushort QtdMesesReajusteColetivo { get; set; }

		/// <summary>
		/// In a complementary termination: the date, the reason and the termination it complements.
		/// </summary>
		public DateTime DataComplemento { get; set; }
		public TipoMotivoComplementar TipoMotivoComplementar { get; set; }
		public uint IdRescisaoAnterior { get; set; }

		public bool Complementar
		{
			get { return TipoRescisao == TipoRescisao.Complementar; }
		}

		public RescisaoInformacaoAdicional InformacaoAdicional { get; set; }

		/// <summary>
		/// The notice days that fall after the dismissal: the notice days minus those already
		/// passed from the start of the notice to the dismissal (0 without notice or dismissal).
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
