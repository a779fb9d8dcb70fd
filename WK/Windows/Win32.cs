using System.Windows.Forms;

namespace WK.Windows
{
	/// <summary>
	/// Freezes a window's drawing while it is rebuilt (LockWindowUpdate on Windows): here the
	/// control's layout is suspended until UnlockWindowUpdate.
	/// </summary>
	public static class Win32
	{
		static Control travado;

		public static void LockWindowUpdate(Control controle)
		{
			UnlockWindowUpdate();
			travado = controle;
			travado.SuspendLayout();
		}

		public static void UnlockWindowUpdate()
		{
			if (travado != null) travado.ResumeLayout();
			travado = null;
		}
	}
}
