using System.Windows.Forms;

namespace WK.Radar.Windows
{
	/// <summary>
	/// Toolbar of the screens. Once bound to a command list, it puts the standard buttons (print,
	/// filter, delete, about) before the screen's buttons, each on its command; the screen may hide
	/// them. The Localizar button has no command and starts hidden.
	/// </summary>
	public class RadarToolBar : ToolBar
	{
		RadarCommandList radarCommandList;

		public RadarToolBar()
		{
			ImageList = new ImageList();
			ImprimirToolBarButton = new ToolBarButton { Text = "Imprimir", ToolTipText = "Imprimir" };
			FiltroToolBarButton = new ToolBarButton { Text = "Filtro", ToolTipText = "Filtro (F9)" };
			ExcluirToolBarButton = new ToolBarButton { Text = "Excluir", ToolTipText = "Excluir" };
			LocalizarToolBarButton = new ToolBarButton { Text = "Localizar", Visible = false };
			SobreToolBarButton = new ToolBarButton { Text = "Sobre", ToolTipText = "Sobre" };
			AcoesSeparatorToolBarButton = new ToolBarButton { Style = ToolBarButtonStyle.Separator };
		}

		public ToolBarButton ImprimirToolBarButton { get; private set; }
		public ToolBarButton FiltroToolBarButton { get; private set; }
		public ToolBarButton ExcluirToolBarButton { get; private set; }
		public ToolBarButton LocalizarToolBarButton { get; private set; }
		public ToolBarButton SobreToolBarButton { get; private set; }
		public ToolBarButton AcoesSeparatorToolBarButton { get; private set; }

		public RadarCommandList RadarCommandList
		{
			get { return radarCommandList; }
			set
			{
				radarCommandList = value;
				if (value == null || Buttons.Contains(ImprimirToolBarButton)) return;
				ToolBarButton[] padrao = { ImprimirToolBarButton, FiltroToolBarButton, ExcluirToolBarButton, LocalizarToolBarButton, SobreToolBarButton, AcoesSeparatorToolBarButton };
				for (int i = 0; i < padrao.Length; i++) Buttons.Insert(i, padrao[i]);
				value.ToolBar = this;
				value.SetCommand(ImprimirToolBarButton, value.ImprimirCommand);
				value.SetCommand(FiltroToolBarButton, value.FiltroCommand);
				value.SetCommand(ExcluirToolBarButton, value.ExcluirCommand);
				value.SetCommand(SobreToolBarButton, value.SobreCommand);
			}
		}
	}
}
