using WK.Radar.Biz;
using WK.Radar.Folha.Objetos;

namespace WK.Radar.Folha.Biz
{
	public class EscalaBiz : RadarBiz
	{
		public EscalaBiz(AbreEmpresaResult empresa) : base(empresa) { }

		/// <summary>The schedule with the code; null when there is none.</summary>
		public Escala Le(ushort id)
		{
			return Repositorio<Escala>().Le(e => e.Id == id);
		}
	}
}
