using WK.Windows.Forms;

namespace FPFerias.Controls
{
	/// <summary>A grade das férias coletivas: a lista do editor, com as colunas que a tela preenche.</summary>
	public class FeriasColetivasGrid : WKGrid
	{
	}
}
