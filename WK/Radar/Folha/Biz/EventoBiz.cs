using System.Linq;
using WK.Radar.Biz;
using WK.Radar.Folha.Objetos;

namespace WK.Radar.Folha.Biz
{
	public class EventoBiz : RadarBiz
	{
		public EventoBiz(AbreEmpresaResult empresa) : base(empresa) { }

		/// <summary>The company's active events.</summary>
		public Evento[] Busca()
		{
			return Repositorio<Evento>().Busca(e => !e.Inativo).ToArray();
		}

		/// <summary>With sistema, the system's events; otherwise all of the company's.</summary>
		public Evento[] Busca(bool sistema)
		{
			return sistema ? RepositorioSistema<Evento>().Busca().ToArray() : Repositorio<Evento>().Busca().ToArray();
		}

		/// <summary>Whether the company has an event for each system event (matched by IdPadrao).</summary>
		public bool TabelaPadraoEstaAtualizada()
		{
			Evento[] daEmpresa = Busca(false);
			return Busca(true).All(padrao => daEmpresa.Any(e => e.IdPadrao == padrao.Id));
		}

		/// <summary>A company event, active or not; null when it does not exist.</summary>
		public Evento Le(ushort id)
		{
			return Repositorio<Evento>().Le(e => e.Id == id);
		}
	}
}
