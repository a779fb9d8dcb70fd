/*
 * Starts the WinForms application titled "Grupos de Rubricas" in the Folha module, showing
 * MainForm.
 */
using System;
using WK.Radar;
using WK.Radar.Windows;
using System.Windows.Forms;

namespace FPGrupoEvtos 
{
	public class EntryPoint
	{		
		[STAThread]
		public static void Main()
		{					
			RadarWinApp r 	= new RadarWinApp();
			r.Titulo 		= "Grupos de Rubricas";
			r.Nome 			= "Grupos de Rubricas";			
			RadarInstance.Modulo = Modulo.Folha;			
			r.Run(typeof(MainForm));
		}	
	}
}
