using System;
using System.Collections.Generic;
using WK.Windows.Filtro.Campos;

namespace WK.Windows.Filtro.Objetos
{
	/// <summary>The filter's result: the records that passed and the filled fields.</summary>
	public class OnFiltrarEventArgs<T> : EventArgs
	{
		public OnFiltrarEventArgs(IEnumerable<T> listaFiltrada, IEnumerable<CampoFiltro<T>> camposFiltrados)
		{
			ListaFiltrada = listaFiltrada;
			CamposFiltrados = camposFiltrados;
		}

		public IEnumerable<T> ListaFiltrada { get; private set; }

		public IEnumerable<CampoFiltro<T>> CamposFiltrados { get; private set; }
	}
}
