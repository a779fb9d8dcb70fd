using System;
using WK.Radar.Objetos;

namespace WK.Radar.Windows
{
	public delegate void DepartamentoTreeViewEventHandler(object sender, DepartamentoTreeViewEventArgs e);

	/// <summary>Os departamentos do nó escolhido.</summary>
	public class DepartamentoTreeViewEventArgs : EventArgs
	{
		public DepartamentoTreeViewEventArgs(Departamento[] departamentos)
		{
			Departamentos = departamentos;
		}

		public Departamento[] Departamentos { get; private set; }
	}
}
