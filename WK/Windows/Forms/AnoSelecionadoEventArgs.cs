/*
 * Event data carrying a chosen year to DataTreeViewAnoEventHandler handlers; Ano is fixed at
 * construction.
 */
using System;

namespace WK.Windows.Forms
{
	public delegate void DataTreeViewAnoEventHandler(object sender, AnoSelecionadoEventArgs e);

	public class AnoSelecionadoEventArgs : EventArgs
	{
		public AnoSelecionadoEventArgs(int ano)
		{
			Ano = ano;
		}

		public int Ano { get; private set; }
	}
}
