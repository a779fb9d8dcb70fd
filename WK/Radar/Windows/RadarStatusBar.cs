using System.Drawing;
using System.Windows.Forms;

namespace WK.Radar.Windows
{
	/// <summary>
	/// Barra de status das telas: a mensagem, a marca de filtro ativo e o semáforo, que fica amarelo
	/// enquanto o editor grava.
	/// </summary>
	public class RadarStatusBar : StatusBar
	{
		readonly StatusBarPanel mensagemPanel = new StatusBarPanel { AutoSize = StatusBarPanelAutoSize.Spring };
		readonly StatusBarPanel filtroPanel = new StatusBarPanel { Width = 60 };
		readonly StatusBarPanel semaforoPanel = new StatusBarPanel { Width = 24, Style = StatusBarPanelStyle.OwnerDraw };
		CorSemaforo corSemaforo;

		public RadarStatusBar()
		{
			Panels.AddRange(new StatusBarPanel[] { mensagemPanel, filtroPanel, semaforoPanel });
		}

		/// <summary>Mostra "Filtro" enquanto a lista está filtrada.</summary>
		public bool ExibirFiltro
		{
			get { return filtroPanel.Text.Length > 0; }
			set { filtroPanel.Text = value ? "Filtro" : string.Empty; }
		}

		public CorSemaforo CorSemaforo
		{
			get { return corSemaforo; }
			set
			{
				corSemaforo = value;
				Invalidate();
			}
		}

		protected override void OnDrawItem(StatusBarDrawItemEventArgs e)
		{
			Color cor = corSemaforo == CorSemaforo.Amarelo ? Color.Gold : corSemaforo == CorSemaforo.Vermelho ? Color.Red : Color.LimeGreen;
			int lado = e.Bounds.Height - 4;
			using (Brush pincel = new SolidBrush(cor))
			{
				e.Graphics.FillEllipse(pincel, e.Bounds.X + (e.Bounds.Width - lado) / 2, e.Bounds.Y + 2, lado, lado);
			}
			base.OnDrawItem(e);
		}
	}
}
