namespace WK.Windows
{
	/// <summary>O programa em execução e o seu nome.</summary>
	public class WinApp
	{
		public WinApp()
		{
			Current = this;
		}

		public static WinApp Current { get; private set; }

		public string Nome { get; set; }
	}
}
