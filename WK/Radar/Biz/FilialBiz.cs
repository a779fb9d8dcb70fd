using WK.Radar.Objetos;

namespace WK.Radar.Biz
{
	public class FilialBiz : RadarBiz
	{
		public FilialBiz(AbreEmpresaResult empresa) : base(empresa) { }

		/// <summary>A filial do id; null se não há.</summary>
		public Filial Le(ushort id)
		{
			return Repositorio<Filial>().Le(f => f.Id == id);
		}
	}
}
