using WK.Radar.Objetos;

namespace WK.Radar.Biz
{
	/// <summary>The Historico records of the open company.</summary>
	public class HistoricoBiz : RadarBiz
	{
		public HistoricoBiz() : base(RadarInstance.EmpresaAtual) { }

		/// <summary>The Historico with the id; null if there is none.</summary>
		public Historico Le(ushort id)
		{
			return Repositorio<Historico>().Le(h => h.Id == id);
		}

		/// <summary>The Historico with the code; null if there is none.</summary>
		public Historico Existe(string codigo)
		{
			return Repositorio<Historico>().Le(h => h.Codigo == (codigo ?? "").Trim());
		}
	}
}
