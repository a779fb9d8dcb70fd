using System;
using System.IO;
using System.Linq;

namespace WK.Radar.Data
{
	/// <summary>
	/// The data root: the FOLHA_DADOS variable, otherwise the nearest "dados" folder above the
	/// program's folder. Each company is a folder under the root.
	/// </summary>
	public static class Dados
	{
		public static string Raiz
		{
			get
			{
				string raiz = Environment.GetEnvironmentVariable("FOLHA_DADOS");
				if (!string.IsNullOrEmpty(raiz)) return raiz;
				for (DirectoryInfo d = new DirectoryInfo(AppDomain.CurrentDomain.BaseDirectory); d != null; d = d.Parent)
				{
					string pasta = Path.Combine(d.FullName, "dados");
					if (Directory.Exists(pasta)) return pasta;
				}
				throw new WKConsistenciaException("Pasta de dados não encontrada: defina FOLHA_DADOS.");
			}
		}

		public static string[] GetEmpresas()
		{
			if (!Directory.Exists(Raiz)) return new string[0];
			return Directory.GetDirectories(Raiz).Select(Path.GetFileName).OrderBy(n => n, StringComparer.Ordinal).ToArray();
		}

		/// <summary>
		/// Opens the company by its folder name; null opens the one in FOLHA_EMPRESA, otherwise the
		/// first.
		/// </summary>
		public static AbreEmpresaResult AbreEmpresa(string nome)
		{
			if (string.IsNullOrEmpty(nome)) nome = Environment.GetEnvironmentVariable("FOLHA_EMPRESA");
			if (string.IsNullOrEmpty(nome)) nome = GetEmpresas().FirstOrDefault();
			if (string.IsNullOrEmpty(nome))
				throw new WKConsistenciaException("Nenhuma empresa encontrada em " + Raiz + ".");
			string pasta = Path.Combine(Raiz, nome);
			if (!Directory.Exists(pasta))
				throw new WKConsistenciaException("A empresa \"" + nome + "\" não foi encontrada em " + Raiz + ".");
			return new AbreEmpresaResult(pasta);
		}
	}
}
