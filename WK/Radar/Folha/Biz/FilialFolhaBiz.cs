using WK.Radar.Biz;
using WK.Radar.Folha.Objetos;

namespace WK.Radar.Folha.Biz
{
	/// <summary>As propriedades da folha das filiais.</summary>
	public class FilialFolhaBiz : RadarBiz
	{
		public FilialFolhaBiz(AbreEmpresaResult empresa) : base(empresa) { }

		/// <summary>As da filial; null se ela não as tem.</summary>
		public FilialFolha Le(ushort idFilial)
		{
			return Repositorio<FilialFolha>().Le(f => f.Id == idFilial);
		}
	}
}
