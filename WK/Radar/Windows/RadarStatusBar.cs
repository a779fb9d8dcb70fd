using System.Drawing;
using System.Windows.Forms;
using WK.Windows.Forms;

namespace WK.Radar.Windows
{
	/// <summary>
	/// Status bar of the system's screens: the active-filter mark and the light, which turns yellow
	/// while the editor saves.
	/// </summary>
	public class RadarStatusBar : WKStatusBar
	{
		readonly ToolStripStatusLabel semaforo = new ToolStripStatusLabel("●") { Spring = true, TextAlign = ContentAlignment.MiddleRight, ForeColor = Color.LimeGreen };
		CorSemaforo corSemaforo;

		public RadarStatusBar()
		{
			Items.Add(semaforo);
		}

		/// <summary>The old status bar had panels to show; this one always shows its parts.</summary>
		public bool ShowPanels { get; set; }

		public CorSemaforo CorSemaforo
		{
			get { return corSemaforo; }
			set
			{
				corSemaforo = value;
				semaforo.ForeColor = value == CorSemaforo.Amarelo ? Color.Gold : value == CorSemaforo.Vermelho ? Color.Red : Color.LimeGreen;
			}
		}
	}
}
