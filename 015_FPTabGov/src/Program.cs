/*
 * Creates the RadarWinApp, names it, sets the running module to TabelasDoGoverno, then runs it
 * with MainForm.
 */
using System;
using WK.Radar.Windows;
using WK.Windows;

namespace FPTabGov
{
    public class EntryPoint
    {
        [STAThread]
        public static void Main()
		{
			RadarWinApp app = new RadarWinApp();
			app.Nome = "Tabelas do Governo";
			WK.Radar.RadarInstance.Modulo = WK.Radar.Modulo.TabelasDoGoverno;
			app.Run(typeof(MainForm));
		}
    }
}
