using System;
using System.Collections;
using System.Collections.Generic;

namespace WK.Windows.Filtro.Objetos
{
	/// <summary>O resultado do filtro: os registros que passaram e os campos preenchidos.</summary>
	public class OnFiltrarEventArgs<T> : EventArgs
	{
		public OnFiltrarEventArgs(IEnumerable<T> listaFiltrada, IEnumerable camposFiltrados)
		{
			ListaFiltrada = listaFiltrada;
			CamposFiltrados = camposFiltrados;
		}

		public IEnumerable<T> ListaFiltrada { get; private set; }

		public IEnumerable CamposFiltrados { get; private set; }
	}
}
