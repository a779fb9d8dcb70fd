/*
 * A sponsoring integration agent kept as a Terceiro of type AgenteIntegradorEstagio, registered
 * with no inscription or a legal-entity (PJ) one.
 */
using System.Collections.Generic;
using WK.Radar.Objetos;

namespace WK.Radar.Folha.Objetos
{
	/// <summary>Integration agent that sponsors the internship.</summary>
	public class RecursosPatrocinio : Terceiro
	{
		public override TipoTerceiro GetTipoTerceiro()
		{
			return TipoTerceiro.AgenteIntegradorEstagio;
		}

		public override IEnumerable<TipoInscricao> GetTiposInscricoes()
		{
			return new TipoInscricao[] { TipoInscricao.Nenhum, TipoInscricao.PJ };
		}
	}
}
