using System.Windows.Forms;

namespace WK.Windows.Forms
{
	/// <summary>
	/// Part of a record screen; the screen that contains it passes it the records shown.
	/// </summary>
	public class DataUserControl : UserControl
	{
		public DataForm DataForm
		{
			get { return FindForm() as DataForm; }
		}

		public virtual void OnMostraRegistros(RegistroEventArgs e)
		{
		}

		/// <summary>
		/// Clears what the bound fields do not clear (grids, lists); false if it did not clear.
		/// </summary>
		protected virtual bool OnLimpaCampos()
		{
			return true;
		}

		internal bool LimpaCampos()
		{
			return OnLimpaCampos();
		}

		/// <summary>Enables or disables the item editing (ItensEditor) of the part.</summary>
		public virtual void HabilitarItensEditors(bool habilitar)
		{
		}
	}
}
