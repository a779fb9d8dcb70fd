using System.Collections.Generic;
using WK.Radar.Folha.Objetos;

namespace WK.Radar.Core
{
	/// <summary>O que a gravação de um período mudou nos gozos: os incluídos, os removidos e os alterados (de, para).</summary>
	public class InfoCalculos
	{
		public List<CalculoFerias> CalculosIncluidos { get; } = new List<CalculoFerias>();
		public List<CalculoFerias> CalculosRemovidos { get; } = new List<CalculoFerias>();
		public List<CalculoFerias> CalculosAlteradoDe { get; } = new List<CalculoFerias>();
		public List<CalculoFerias> CalculosAlteradoPara { get; } = new List<CalculoFerias>();
	}
}
