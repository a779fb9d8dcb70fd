/*
 * Launches the application: sets its Nome and the static module, then runs MainForm through
 * RadarWinApp.
 */
using System;
using WK.Radar;
using WK.Radar.Windows;
using WK.Windows;
using System.Security.Principal;

namespace FPAtestados
{
	public class EntryPoint
	{
		[STAThread]
		public static void Main()
		{
			RadarWinApp objApp = new RadarWinApp();

			objApp.Nome = "Atestados e Exames";
			
			// Assigned before Run, which starts MainForm.
			RadarInstance.Modulo = Modulo.FPAtestados;
			
			objApp.Run(typeof(MainForm));
		}
	}
}
