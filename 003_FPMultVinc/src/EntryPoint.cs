/*
 * Names the app Múltiplos Vínculos and sets RadarInstance.Modulo to FolhaPagamento before Run
 * opens the MainForm type.
 */
using System;
using WK.Radar;
using WK.Radar.Windows;

namespace FPMultVinc
{
    public sealed class EntryPoint
    {
        [STAThread]
        public static void Main()
        {
            RadarWinApp app = new RadarWinApp();
            app.Nome = "Múltiplos Vínculos";
            RadarInstance.Modulo = Modulo.FolhaPagamento;
            app.Run(typeof(MainForm));
        }
    }
}
