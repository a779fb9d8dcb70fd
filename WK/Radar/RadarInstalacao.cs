using System;
using System.IO;

namespace WK.Radar
{
	/// <summary>A instalação do sistema: onde ficam os arquivos de ajuda (a pasta "Ajuda" do programa).</summary>
	public static class RadarInstalacao
	{
		public static string DiretorioAjuda
		{
			get { return Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Ajuda"); }
		}
	}
}
