/*
 * Starts the application: names a RadarWinApp, sets the shared RadarInstance module, then runs it
 * with MainForm.
 */
using System; 
using System.Windows.Forms;
using WK.Radar.Windows;
using WK.Radar;
using WK.Windows;


namespace FPCompVal
{
	public sealed class EntryPoint
 {
  /// <summary>
  /// Windows Forms needs a single-threaded apartment on its UI thread.
  /// </summary>
  [STAThread]
  public static void Main ()
  {
   RadarWinApp app = new RadarWinApp ();
   app . Titulo = "Composição de Valores" ;
   app . Nome = "Composição de Valores" ;                                                 
   RadarInstance . Modulo = Modulo . FPCompVal ;
   app . Run (typeof (MainForm));
  }
 }
}
