/*
 * Starts the payroll salary-adjustment application. It creates a RadarWinApp, gives it a title and
 * name, sets the Radar instance module to payroll, and then runs MainForm.
 */
using System;
using System.Windows.Forms;
using WK;
using WK.Radar;
using WK.Radar.Biz;
using WK.Windows.Forms;
using WK.Radar.Windows;
using WK.Radar.Objetos;
using WK.Radar.Folha.Configurations;

namespace FPReaSal
{
    /// <summary>
    /// Summary description for EntryPoint.
    /// </summary>
	public class EntryPoint
	{
        /// <summary>
        /// STAThread gives the main thread the single-threaded apartment that Windows Forms needs.
        /// </summary>
        [STAThread]
        public static void Main()
        {
            RadarWinApp app = new RadarWinApp();
            app.Titulo = "Reajustes Salariais";
            app.Nome = "Reajustes Salariais";
            RadarInstance.Modulo = WK.Radar.Modulo.FolhaPagamento;
            app.Run(typeof(MainForm));
        }
	}
}
