using System.Windows.Forms;

namespace WK.Windows.Forms
{
	/// <summary>
	/// Parte de uma tela de registros; a tela que a contém lhe repassa os registros mostrados.
	/// </summary>
	public class DataUserControl : UserControl
	{
		public virtual void OnMostraRegistros(RegistroEventArgs e)
		{
		}
	}
}
