/*
 * An internship institution kept as a Terceiro of type InstituicaoEstagio, registered with no
 * inscription or a legal-entity (PJ) one.
 */
using System.Collections.Generic;
using WK.Radar.Objetos;

namespace WK.Radar.Folha.Objetos
{
	/// <summary>Educational institution or integration agent of the internship.</summary>
	public class InformacoesEstagio : Terceiro
	{
		/// <summary>
		/// Tells the institution kinds apart, since GetTipoTerceiro reports one type for all.
		/// </summary>
		public TipoInformacoesEstagio TipoInformacoesEstagio { get; set; }

		public override TipoTerceiro GetTipoTerceiro()
		{
			return TipoTerceiro.InstituicaoEstagio;
		}

		public override IEnumerable<TipoInscricao> GetTiposInscricoes()
		{
			return new TipoInscricao[] { TipoInscricao.Nenhum, TipoInscricao.PJ };
		}
	}
}
