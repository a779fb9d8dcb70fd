using System.Collections.Generic;

namespace WK.Radar.Folha.Objetos
{
	/// <summary>
	/// Filter of the GPS: competences from CompetenciaInicial to CompetenciaFinal, for any of the
	/// added branches (none: all).
	/// </summary>
	public class GPSFiltro
	{
		readonly List<ushort> filiais = new List<ushort>();

		public Competencia CompetenciaInicial { get; set; }
		public Competencia CompetenciaFinal { get; set; }

		public void AdicionaFilial(ushort[] idsFiliais)
		{
			filiais.AddRange(idsFiliais);
		}

		internal bool Atende(GPS gps)
		{
			return gps.Competencia >= CompetenciaInicial && gps.Competencia <= CompetenciaFinal
				&& (filiais.Count == 0 || filiais.Contains(gps.IdFilial));
		}
	}
}
