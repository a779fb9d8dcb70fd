using WK.Radar.Objetos;

namespace WK.Radar.Biz
{
	public class DepartamentoBiz : RadarBiz
	{
		public DepartamentoBiz(AbreEmpresaResult empresa) : base(empresa) { }

		/// <summary>O departamento do id; null se não há.</summary>
		public Departamento Le(ushort id)
		{
			return Repositorio<Departamento>().Le(d => d.Id == id);
		}
	}
}
