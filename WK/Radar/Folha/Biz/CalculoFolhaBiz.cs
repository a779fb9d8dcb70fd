using WK.Radar.Biz;

namespace WK.Radar.Folha.Biz
{
	/// <summary>Os cálculos da folha, como a folha os chama.</summary>
	public class CalculoFolhaBiz : CalculoBiz
	{
		public CalculoFolhaBiz(AbreEmpresaResult empresa) : base(empresa) { }
	}
}
