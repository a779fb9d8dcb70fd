using WK.Windows.Forms;

namespace WK.Radar.Folha.Windows.Processos
{
	/// <summary>A barra de progresso do cálculo de férias.</summary>
	public class ParametrosCalculoFeriasProgressBar : ParametrosProgressBar
	{
	}
}
