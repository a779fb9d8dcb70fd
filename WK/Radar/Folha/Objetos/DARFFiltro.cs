using System;
using System.Collections.Generic;

namespace WK.Radar.Folha.Objetos
{
	/// <summary>
	/// Filter of the DARFs: assessed from DataInicial to DataFinal, for any of the added branches
	/// (none: all).
	/// </summary>
	public class DARFFiltro
	{
		readonly List<ushort> filiais = new List<ushort>();

		public DateTime DataInicial { get; set; }
		public DateTime DataFinal { get; set; }

		public void AdicionaFilial(ushort[] idsFiliais)
		{
			filiais.AddRange(idsFiliais);
		}

		internal bool Atende(DARF darf)
		{
			return darf.DataApuracao >= DataInicial && darf.DataApuracao <= DataFinal
				&& (filiais.Count == 0 || filiais.Contains(darf.IdFilial));
		}
	}
}
