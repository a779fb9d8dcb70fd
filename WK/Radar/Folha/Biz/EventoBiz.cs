using System.Linq;
using WK.Radar.Biz;
using WK.Radar.Folha.Objetos;

namespace WK.Radar.Folha.Biz
{
	public class EventoBiz : RadarBiz
	{
		public EventoBiz(AbreEmpresaResult empresa) : base(empresa) { }

		/// <summary>Os eventos ativos da empresa.</summary>
		public Evento[] Busca()
		{
			return Repositorio<Evento>().Busca(e => !e.Inativo).ToArray();
		}

		/// <summary>Com sistema, os eventos do sistema; senão todos os da empresa.</summary>
		public Evento[] Busca(bool sistema)
		{
			return sistema ? RepositorioSistema<Evento>().Busca().ToArray() : Repositorio<Evento>().Busca().ToArray();
		}

		/// <summary>Se a empresa tem um evento de cada evento do sistema (pelo IdPadrao).</summary>
		public bool TabelaPadraoEstaAtualizada()
		{
			Evento[] daEmpresa = Busca(false);
			return Busca(true).All(padrao => daEmpresa.Any(e => e.IdPadrao == padrao.Id));
		}

		/// <summary>Um evento da empresa, ativo ou não; null se não existe.</summary>
		public Evento Le(ushort id)
		{
			return Repositorio<Evento>().Le(e => e.Id == id);
		}
	}
}
