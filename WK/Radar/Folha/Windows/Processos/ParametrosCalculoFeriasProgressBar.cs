/*
 * A ParametrosProgressBar subclass that adds no members of its own.
 */
using WK.Windows.Forms;

namespace WK.Radar.Folha.Windows.Processos
{
	public class ParametrosCalculoFeriasProgressBar : ParametrosProgressBar
	{
	}
}
