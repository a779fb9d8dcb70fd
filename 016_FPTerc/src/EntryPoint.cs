/*
 * Builds a RadarWinApp named "Terceiros", sets the shared module to Fopag, then runs it with
 * MainForm.
 */
using System;
using WK.Radar;
using WK.Radar.Windows;
using FPTerc;

namespace FPTerc
{
	public class EntryPoint
	{
		[STAThread]
		public static void Main()
		{
			RadarWinApp winApp = new RadarWinApp();
			winApp.Nome = "Terceiros";
			RadarInstance.Modulo = Modulo.Fopag;
			winApp.Run(typeof(MainForm));
		}
	}
}
