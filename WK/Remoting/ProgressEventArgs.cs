using System;
using WK.Windows.Forms;

namespace WK.Remoting
{
	/// <summary>
	/// O andamento de um processo: o total de elementos, o atual e se terminou. O processo o manda
	/// a cada passo; a barra de progresso (ProgressBarForm) o mostra.
	/// </summary>
	public class ProgressEventArgs : EventArgs
	{
		public ProgressEventArgs()
		{
			ParametrosProgressBar = new ParametrosProgressBar();
		}

		public ParametrosProgressBar ParametrosProgressBar { get; private set; }

		/// <summary>A barra recomeça do zero com este evento.</summary>
		public bool Reinicializar { get; set; }

		public bool PodeAbortar { get; set; }

		public int TotalElementos { get; private set; }

		public int ElementoAtual { get; private set; }

		public bool Finalizado { get; private set; }

		/// <summary>Recomeça o processo da empresa: nenhum elemento feito.</summary>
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
