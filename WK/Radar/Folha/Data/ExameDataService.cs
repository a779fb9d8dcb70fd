using WK.Radar.Data;
using WK.Radar.Folha.Objetos;

namespace WK.Radar.Folha.Data
{
	public class ExameDataService
	{
		/// <summary>The exam with the Id, or null.</summary>
		public Atestado Le(AbreEmpresaResult empresa, uint id)
		{
			return new Repositorio<Atestado>(empresa).Le(a => a.Id == id);
		}
	}
}
