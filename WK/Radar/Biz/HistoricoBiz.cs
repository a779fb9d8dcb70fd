using WK.Radar.Objetos;

namespace WK.Radar.Biz
{
	/// <summary>Os históricos da empresa aberta.</summary>
	public class HistoricoBiz : RadarBiz
	{
		public HistoricoBiz() : base(RadarInstance.EmpresaAtual) { }

		/// <summary>O histórico do id; null se não há.</summary>
		public Historico Le(ushort id)
		{
			return Repositorio<Historico>().Le(h => h.Id == id);
		}

		/// <summary>O histórico do código; null se não há.</summary>
		public Historico Existe(string codigo)
		{
			return Repositorio<Historico>().Le(h => h.Codigo == (codigo ?? "").Trim());
		}
	}
}
