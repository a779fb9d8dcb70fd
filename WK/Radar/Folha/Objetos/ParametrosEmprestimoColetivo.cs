using WK.Remoting;

namespace WK.Radar.Folha.Objetos
{
	/// <summary>A gravação de um empréstimo coletivo: quem acompanha o andamento e o andamento.</summary>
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
