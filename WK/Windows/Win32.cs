using System.Windows.Forms;

namespace WK.Windows
{
	/// <summary>
	/// O congelamento do desenho de uma janela enquanto ela é refeita (no Windows, LockWindowUpdate):
	/// aqui a disposição do controle fica suspensa até UnlockWindowUpdate.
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
