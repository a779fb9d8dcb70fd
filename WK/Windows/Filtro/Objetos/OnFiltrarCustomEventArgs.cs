using System;
using System.Collections.Generic;
using WK.Windows.Filtro.Campos;

namespace WK.Windows.Filtro.Objetos
{
	/// <summary>Um campo de filtro próprio da tela: os registros até aqui e o campo com os valores.</summary>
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

	/// <summary>O filtro próprio de um campo: devolve os registros que passam.</summary>
	public delegate IEnumerable<T> FiltroCustomEventHandler<T>(object sender, OnFiltrarCustomEventArgs<T> args);
}
