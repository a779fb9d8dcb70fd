using WK.Radar.Biz;
using WK.Radar.Folha.Objetos;

namespace WK.Radar.Folha.Biz
{
	public class FilialFolhaBiz : RadarBiz
	{
		public FilialFolhaBiz(AbreEmpresaResult empresa) : base(empresa) { }

		/// <summary>The branch's payroll properties; null when it has none.</summary>
		public FilialFolha Le(ushort idFilial)
		{
			return Repositorio<FilialFolha>().Le(f => f.Id == idFilial);
		}
	}
}
