using System.Drawing;
using System.Windows.Forms;
using WK.Windows.Forms;

namespace WK.Radar.Windows
{
	/// <summary>
	/// Barra de status das telas do sistema: a marca de filtro ativo e o semáforo, que fica amarelo
	/// enquanto o editor grava.
	/// </summary>
	public class RadarStatusBar : WKStatusBar
	{
		readonly ToolStripStatusLabel semaforo = new ToolStripStatusLabel("●") { Spring = true, TextAlign = ContentAlignment.MiddleRight, ForeColor = Color.LimeGreen };
		CorSemaforo corSemaforo;

		public RadarStatusBar()
		{
			Items.Add(semaforo);
		}

		/// <summary>Mostra as partes da barra (a barra de status antiga tinha painéis); esta sempre as mostra.</summary>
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
