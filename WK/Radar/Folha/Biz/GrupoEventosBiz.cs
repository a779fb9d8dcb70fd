/*
 * Reads, saves and deletes event groups in two separate stores, the company's repository and the
 * system repository, with a matching method for each store.
 */
using System.Linq;
using WK.Radar.Biz;
using WK.Radar.Folha.Objetos;

namespace WK.Radar.Folha.Biz
{
	/// <summary>
	/// The company's event groups and, separately, the system's.
	/// </summary>
	public class GrupoEventosBiz : RadarBiz
	{
		public GrupoEventosBiz(AbreEmpresaResult empresa) : base(empresa) { }

		public GrupoEventos[] Busca(bool ordenaPorDescricao)
		{
			GrupoEventos[] grupos = Repositorio<GrupoEventos>().Busca().ToArray();
			// Sorting by description happens in memory after the read; without it the groups come
			// back in the repository's order.
			return ordenaPorDescricao ? grupos.OrderBy(g => g.Descricao).ToArray() : grupos;
		}

		public GrupoEventos[] BuscaSistema()
		{
			return RepositorioSistema<GrupoEventos>().Busca().ToArray();
		}

		public void Grava(ref GrupoEventos grupo)
		{
			Repositorio<GrupoEventos>().Grava(grupo);
		}

		public void GravaSistema(ref GrupoEventos grupo)
		{
			RepositorioSistema<GrupoEventos>().Grava(grupo);
		}

		public void Exclui(ushort id)
		{
			// Deletes every group with the Id from the company store only; ExcluiSistema does the
			// same in the system store.
			Repositorio<GrupoEventos>().Exclui(g => g.Id == id);
		}

		public void ExcluiSistema(ushort id)
		{
			RepositorioSistema<GrupoEventos>().Exclui(g => g.Id == id);
		}
	}
}
