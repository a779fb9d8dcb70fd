/*
 * Carries a chosen tree node's departments to SelecionouDepartamento handlers. The node's own
 * department comes first, then, with IncluirNodosFilhos, the departments below it.
 */
using System;
using WK.Radar.Objetos;

namespace WK.Radar.Windows
{
	public delegate void DepartamentoTreeViewEventHandler(object sender, DepartamentoTreeViewEventArgs e);

	/// <summary>The departments of the chosen node.</summary>
	public class DepartamentoTreeViewEventArgs : EventArgs
	{
		public DepartamentoTreeViewEventArgs(Departamento[] departamentos)
		{
			Departamentos = departamentos;
		}

		public Departamento[] Departamentos { get; private set; }
	}
}
