using System;
using System.Collections.Generic;
using WK.Windows.Filtro.Campos;

namespace WK.Windows.Filtro.Objetos
{
	/// <summary>
	/// A filter field handled by the screen itself: the records so far and the field with its
	/// values.
	/// </summary>
	public class OnFiltrarCustomEventArgs<T> : EventArgs
	{
		public OnFiltrarCustomEventArgs(IEnumerable<T> listaFiltrada, CampoFiltro<T> campoFiltro)
		{
			ListaFiltrada = listaFiltrada;
			CampoFiltro = campoFiltro;
		}

		public IEnumerable<T> ListaFiltrada { get; private set; }

		public CampoFiltro<T> CampoFiltro { get; private set; }
	}

	/// <summary>A field's own filter: returns the records that pass.</summary>
	public delegate IEnumerable<T> FiltroCustomEventHandler<T>(object sender, OnFiltrarCustomEventArgs<T> args);
}
