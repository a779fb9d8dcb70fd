using WK.Radar.Biz;
using WK.Radar.Folha.Objetos;

namespace WK.Radar.Folha.Biz
{
	/// <summary>As escalas de trabalho da empresa.</summary>
	public class EscalaBiz : RadarBiz
	{
		public EscalaBiz(AbreEmpresaResult empresa) : base(empresa) { }

		/// <summary>A escala do código; null se não há.</summary>
		public Escala Le(ushort id)
		{
			return Repositorio<Escala>().Le(e => e.Id == id);
		}
	}
}
