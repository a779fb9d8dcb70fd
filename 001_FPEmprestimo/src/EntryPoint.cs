/*
 * Names the application, sets the module to Emprestimo and runs it with MainForm.
 */
using System;
using WK.Radar;
using WK.Radar.Windows;

namespace FPEmprestimo
{
	public sealed class EntryPoint
	{
		[STAThread]
		public static void Main()
		{
			var radarWinApp = new RadarWinApp() { Nome = "Empréstimos" };
			RadarInstance.Modulo = WK.Radar.Modulo.Emprestimo;
			radarWinApp.Run(typeof(MainForm));
		}
	}
}
