/*
 * Starts the desktop application, setting the app name and the payroll module on the shared Radar
 * instance before running MainForm.
 */
using System;
using WK.Radar;
using WK.Radar.Folha.Biz;
using WK.Radar.Folha.Objetos.DIRF;
using WK.Radar.Objetos;
using WK.Radar.Windows;
using WK.Windows;
using WK.Windows.Forms;

namespace FPLancPS
{
  public sealed class EntryPoint
  {
    [STAThread]
    public static void Main()
    {
      RadarWinApp app = new RadarWinApp();
      app.Nome = "Lançamentos Plano de Saúde";
      // Set before Run, so MainForm starts in this module.
      RadarInstance.Modulo = Modulo.FolhaPagamento;
      app.Run(typeof (MainForm));
    }
  }
}
