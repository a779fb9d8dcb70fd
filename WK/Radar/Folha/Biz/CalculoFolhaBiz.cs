using WK.Radar.Biz;

namespace WK.Radar.Folha.Biz
{
	/// <summary>The payroll's calculations, under the name the payroll uses for them.</summary>
	public class CalculoFolhaBiz : CalculoBiz
	{
		public CalculoFolhaBiz(AbreEmpresaResult empresa) : base(empresa) { }
	}
}
