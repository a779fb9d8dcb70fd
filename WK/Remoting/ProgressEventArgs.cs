using System;
using WK.Windows.Forms;

namespace WK.Remoting
{
	/// <summary>
	/// A process's progress: the total of elements, the current one and whether it finished. The
	/// process sends it at each step; the progress bar (ProgressBarForm) shows it.
	/// </summary>
	public class ProgressEventArgs : EventArgs
	{
		public ProgressEventArgs()
		{
			ParametrosProgressBar = new ParametrosProgressBar();
		}

		public ParametrosProgressBar ParametrosProgressBar { get; private set; }

		/// <summary>The bar restarts from zero with this event.</summary>
		public bool Reinicializar { get; set; }

		public bool PodeAbortar { get; set; }

		public int TotalElementos { get; private set; }

		public int ElementoAtual { get; private set; }

		public bool Finalizado { get; private set; }

		/// <summary>Restarts the company's process: no element done yet.</summary>
		public void InternalInicializa(object empresa)
		{
			ElementoAtual = 0;
			Finalizado = false;
		}

		public void InternalSetTotalElementos(int total)
		{
			TotalElementos = total;
		}

		public void IncrementaElementoAtual()
		{
			ElementoAtual++;
		}

		public void Finaliza()
		{
			Finalizado = true;
		}
	}
}
