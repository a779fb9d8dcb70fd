using WK.Radar.Data;
using WK.Radar.Folha.Objetos;

namespace WK.Radar.Folha.Data
{
	/// <summary>O cadastro de exames da empresa.</summary>
	public class ExameDataService
	{
		/// <summary>O exame do Id, ou null.</summary>
		public Atestado Le(AbreEmpresaResult empresa, uint id)
		{
			return new Repositorio<Atestado>(empresa).Le(a => a.Id == id);
		}
	}
}
