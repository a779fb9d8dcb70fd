using System.Collections.Generic;
using WK.Radar.Objetos;

namespace WK.Radar.Folha.Objetos
{
	/// <summary>Agente integrador que patrocina o estágio.</summary>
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
