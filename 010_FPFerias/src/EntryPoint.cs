/*
 * Starts the desktop application: it creates a RadarWinApp, sets its title and name, selects the
 * FolhaFerias module and runs it with MainForm.
 */
using System;
using System.Windows.Forms;
using WK;
using WK.Radar;
using WK.Radar.Windows;

namespace FPFerias
{
    public class EntryPoint
    {
        [STAThread]
        public static void Main()
        {
            RadarWinApp winApp = new RadarWinApp();
            winApp.Titulo = "Férias Individuais";
            winApp.Nome = "Férias Individuais";
            RadarInstance.Modulo = Modulo.FolhaFerias;
            winApp.Run(typeof(MainForm));
        }
    }
}
