using WK.Radar.Objetos;

namespace WK.Radar.Biz
{
	public class DepartamentoBiz : RadarBiz
	{
		public DepartamentoBiz(AbreEmpresaResult empresa) : base(empresa) { }

		/// <summary>The department with the id; null if there is none.</summary>
		public Departamento Le(ushort id)
		{
			return Repositorio<Departamento>().Le(d => d.Id == id);
		}
	}
}
