namespace WK.Windows.Forms
{
	/// <summary>
	/// How the progress bar follows the process; here the process always runs in this program.
	/// </summary>
	public class ParametrosProgressBar
	{
		public bool ExecucaoRemota { get; set; }
	}
}
