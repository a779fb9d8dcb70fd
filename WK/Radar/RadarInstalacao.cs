using System;
using System.IO;

namespace WK.Radar
{
	/// <summary>
	/// The system installation: where the help files are (the program's "Ajuda" folder).
	/// </summary>
	public static class RadarInstalacao
	{
		public static string DiretorioAjuda
		{
			get { return Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Ajuda"); }
		}
	}
}
