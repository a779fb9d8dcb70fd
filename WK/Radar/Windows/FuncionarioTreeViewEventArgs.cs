/*
 * Carries the employee picked in a FuncionarioTreeView to SelecionouFuncionario handlers; only the
 * constructor sets it.
 */
using System;
using WK.Radar.Objetos;

namespace WK.Radar.Windows
{
	public delegate void FuncionarioTreeViewEventHandler(object sender, FuncionarioTreeViewEventArgs e);

	public class FuncionarioTreeViewEventArgs : EventArgs
	{
		public FuncionarioTreeViewEventArgs(Funcionario funcionario)
		{
			Funcionario = funcionario;
		}

		public Funcionario Funcionario { get; private set; }
	}
}
