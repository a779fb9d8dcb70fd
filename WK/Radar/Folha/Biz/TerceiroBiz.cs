using WK.Radar.Biz;
using WK.Radar.Folha.Objetos;

namespace WK.Radar.Folha.Biz
{
	/// <summary>Os terceiros da empresa.</summary>
	public class TerceiroBiz : RadarBiz
	{
		public TerceiroBiz(AbreEmpresaResult empresa) : base(empresa) { }

		public Terceiro[] Busca()
		{
			return Repositorio<Terceiro>().Busca().ToArray();
		}

		/// <summary>O terceiro do id; null se não há.</summary>
		public TerceiroBase Le(uint id)
		{
			return Repositorio<Terceiro>().Le(t => t.Id == id);
		}
	}
}
