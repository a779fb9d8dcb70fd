/*
 * Starts the application: builds a RadarWinApp, sets its title, name and the FP module, then runs
 * MainForm.
 */
using System;
using WK.Radar.Windows;
using WK.Radar;

namespace FPCalc
{
	public class EntryPoint
	{
		[ STAThread ]
		public static void Main()
		{
            RadarWinApp app = new RadarWinApp();

            app.Titulo = "Efetuar Cálculos";
            app.Nome = "Efetuar Cálculos";
            RadarInstance.Modulo = WK.Radar.Modulo.FP;
            
            app.Run( typeof( MainForm ) );
		}
	}
}
