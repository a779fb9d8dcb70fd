namespace WK.Windows
{
	/// <summary>The running program and its name.</summary>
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
