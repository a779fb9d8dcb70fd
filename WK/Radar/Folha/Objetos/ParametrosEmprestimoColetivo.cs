using WK.Remoting;

namespace WK.Radar.Folha.Objetos
{
	/// <summary>Saving a collective loan: who follows the progress, and the progress.</summary>
	public class ParametrosEmprestimoColetivo
	{
		public ParametrosEmprestimoColetivo(RemoteEventHandler progressBarHandler)
		{
			ProgressBarHandler = progressBarHandler;
			ProgressEventArgs = new ProgressEventArgs();
		}

		public RemoteEventHandler ProgressBarHandler { get; private set; }

		public ProgressEventArgs ProgressEventArgs { get; private set; }
	}
}
