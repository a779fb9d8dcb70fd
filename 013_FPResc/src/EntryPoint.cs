/*
 * Starts the Rescisões Windows application by titling and naming the app host, setting the RESC
 * module on RadarInstance, then running MainForm.
 */
using System;
using WK.Windows;
using WK.Radar;
using System.Windows;
using WK;
using WK.Radar.Windows;

namespace FPResc
{
    public class EntryPoint
    {
        [STAThread()]
        public static void Main()
        {
            RadarWinApp app = new RadarWinApp();

            app.Titulo = "Rescisões";
            app.Nome = "Rescisões";

            RadarInstance.Modulo = Modulo.RESC;

            app.Run(typeof(MainForm));
        }
    }
}
