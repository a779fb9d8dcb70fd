/*
 * Carries the selected third parties to SelecionouTerceiro handlers; TerceiroTreeView sends a
 * one-element array for each selected record node.
 */
using System;
using System.Collections.Generic;
using WK.Radar.Folha.Objetos;

namespace WK.Radar.Folha.Windows
{
	public delegate void TerceiroTreeViewEventHandler(object sender, TerceiroTreeViewEventArgs e);

	public class TerceiroTreeViewEventArgs : EventArgs
	{
		public TerceiroTreeViewEventArgs(IEnumerable<TerceiroBase> terceiros)
		{
			TerceirosSelecionados = terceiros;
		}

		public IEnumerable<TerceiroBase> TerceirosSelecionados { get; private set; }
	}
}
