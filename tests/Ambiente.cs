using System;
using System.IO;
using System.Threading;
using System.Windows.Forms;
using WK.Radar;
using WK.Radar.Windows;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Tests
{
	/// <summary>
	/// A copy of dados/ in a temporary folder, pointed to by FOLHA_DADOS, and the start of a
	/// program through RadarWinApp.Run on an STA thread.
	/// </summary>
	public sealed class Ambiente : IDisposable
	{
		public readonly string Raiz = Path.Combine(Path.GetTempPath(), "folha-" + Guid.NewGuid().ToString("N"));

		public Ambiente()
		{
			Copia(Path.Combine(Projeto(), "dados"), Raiz);
			Environment.SetEnvironmentVariable("FOLHA_DADOS", Raiz);
			Environment.SetEnvironmentVariable("FOLHA_EMPRESA", null);
		}

		public string Empresa
		{
			get { return Path.Combine(Raiz, "Exemplo"); }
		}

		static string Projeto()
		{
			DirectoryInfo d = new DirectoryInfo(AppDomain.CurrentDomain.BaseDirectory);
			while (!Directory.Exists(Path.Combine(d.FullName, "dados"))) d = d.Parent;
			return d.FullName;
		}

		static void Copia(string de, string para)
		{
			Directory.CreateDirectory(para);
			foreach (string f in Directory.GetFiles(de)) File.Copy(f, Path.Combine(para, Path.GetFileName(f)));
			foreach (string d in Directory.GetDirectories(de)) Copia(d, Path.Combine(para, Path.GetFileName(d)));
		}

		/// <summary>
		/// Runs the program as EntryPoint.Main runs it; when the form appears, calls acao with it
		/// and closes the form.
		/// </summary>
		public static void Executa(Action main, Action<Form> acao)
		{
			Exception erro = null;
			EmpresaEventHandler aoInicializar = (s, e) =>
			{
				Form form = RadarWinApp.Current.MainForm;
				form.Shown += (s2, e2) => form.BeginInvoke((MethodInvoker)delegate
				{
					try { acao(form); }
					catch (Exception ex) { erro = ex; }
					finally { form.Close(); }
				});
			};
			RadarInstance.InicializouEmpresa += aoInicializar;
			Thread t = new Thread(() =>
			{
				try { main(); }
				catch (Exception ex) { erro = ex; }
			});
			t.SetApartmentState(ApartmentState.STA);
			t.Start();
			bool terminou = t.Join(TimeSpan.FromSeconds(60));
			RadarInstance.InicializouEmpresa -= aoInicializar;
			Assert.True(terminou, "o programa não terminou");
			if (erro != null) throw new Exception(erro.Message, erro);
		}

		public void Dispose()
		{
			Environment.SetEnvironmentVariable("FOLHA_DADOS", null);
			try { Directory.Delete(Raiz, true); } catch (IOException) { }
		}
	}
}
