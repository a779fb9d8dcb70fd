using System.Collections.Generic;
using WK.Radar.Folha.Objetos;

namespace WK.Radar.Core
{
	/// <summary>
	/// What saving a period changed in the vacation periods taken: the ones added, removed and
	/// changed (from, to).
	/// </summary>
	public class InfoCalculos
	{
		public List<CalculoFerias> CalculosIncluidos { get; } = new List<CalculoFerias>();
		public List<CalculoFerias> CalculosRemovidos { get; } = new List<CalculoFerias>();
		public List<CalculoFerias> CalculosAlteradoDe { get; } = new List<CalculoFerias>();
		public List<CalculoFerias> CalculosAlteradoPara { get; } = new List<CalculoFerias>();
	}
}
