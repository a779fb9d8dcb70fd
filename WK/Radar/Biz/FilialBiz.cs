using WK.Radar.Objetos;

namespace WK.Radar.Biz
{
	public class FilialBiz : RadarBiz
	{
		public FilialBiz(AbreEmpresaResult empresa) : base(empresa) { }

		/// <summary>The branch with the id; null if there is none.</summary>
		public Filial Le(ushort id)
		{
			return Repositorio<Filial>().Le(f => f.Id == id);
		}
	}
}
