using System;
using System.Diagnostics;
using System.Globalization;
using System.IO;
using System.Threading;
using System.Windows.Forms;
using WK.Radar.Data;
using WK.Radar.Folha.Biz.Relatorio;
using WK.Windows;

namespace WK.Radar.Windows
{
	/// <summary>
	/// The program: opens the company, creates the main form, tells the editors about the open
	/// company and runs the form.
	/// </summary>
	public class RadarWinApp : WinApp
	{
		public RadarWinApp()
		{
			Current = this;
		}

		public static new RadarWinApp Current { get; private set; }

		public string Titulo { get; set; }

		public Form MainForm { get; private set; }

		public void Run(Type tipoMainForm)
		{
			Thread.CurrentThread.CurrentCulture = new CultureInfo("pt-BR");
			Thread.CurrentThread.CurrentUICulture = Thread.CurrentThread.CurrentCulture;
			Application.EnableVisualStyles();

			AbreEmpresaResult empresa;
			try
			{
				empresa = Dados.AbreEmpresa(null);
			}
			catch (WKConsistenciaException ex)
			{
				Console.Error.WriteLine(ex.Message);
				MessageBox.Show(ex.Message, Titulo ?? Nome, MessageBoxButtons.OK, MessageBoxIcon.Stop);
				return;
			}
			RadarInstance.DefineEmpresa(empresa);

			MainForm = (Form)Activator.CreateInstance(tipoMainForm);
			if (MainForm is RadarDataForm && !((RadarDataForm)MainForm).PossuiPermissao())
			{
				MessageBox.Show("O usuário não tem permissão para abrir " + (Titulo ?? Nome) + ".", Titulo ?? Nome, MessageBoxButtons.OK, MessageBoxIcon.Stop);
				return;
			}
			MainForm.Text = (Titulo ?? Nome) + " - " + empresa;
			Application.ThreadException -= MostraErro;
			Application.ThreadException += MostraErro;
			RadarInstance.InicializaEmpresa();
			Application.Run(MainForm);
		}

		// The error of a rule that stops a screen action is shown, and the screen carries on.
		static void MostraErro(object sender, ThreadExceptionEventArgs e)
		{
			MessageBox.Show(Current.MainForm, e.Exception.Message, Current.Titulo ?? Current.Nome, MessageBoxButtons.OK, MessageBoxIcon.Warning);
		}

		/// <summary>Opens another company (folder name) and tells the editors, as on start.</summary>
		public void AbreEmpresa(string nome)
		{
			AbreEmpresaResult empresa = Dados.AbreEmpresa(nome);
			RadarInstance.DefineEmpresa(empresa);
			if (MainForm != null) MainForm.Text = (Titulo ?? Nome) + " - " + empresa;
			RadarInstance.InicializaEmpresa();
		}

		/// <summary>
		/// Starts another program of the system (exe) that sits next to this one, with the arguments;
		/// if it is not there, the user is told.
		/// </summary>
		public static void ExecutaProgramaRadar(Modulo modulo, string programa, string argumentos)
		{
			string caminho = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, programa);
			if (File.Exists(caminho)) Process.Start(caminho, argumentos);
			else MessageBox.Show("O programa " + programa + " não está instalado.", Current.Titulo ?? Current.Nome, MessageBoxButtons.OK, MessageBoxIcon.Information);
		}

		/// <summary>
		/// Stands in for the report configurator (the report generator is not part of the program):
		/// asks whether the module's report (the function) is generated.
		/// </summary>
		public static RadarInterop.ExibeConfiguradorResult ConfiguraRelatorio(Modulo modulo, string funcao, string titulo, TipoDataRelatorio tipoData, TipoUtilizacaoLinhaSub linhaSub)
		{
			bool gerar = MessageBox.Show(Current.MainForm, "Gerar o relatório \"" + titulo + "\"?", titulo, MessageBoxButtons.OKCancel, MessageBoxIcon.Question) == DialogResult.OK;
			return new RadarInterop.ExibeConfiguradorResult { GerarRelatorio = gerar, Titulo = titulo };
		}

		/// <summary>Shows the configured report (in place of the viewer: the report's text).</summary>
		public static void ExibeRelatoriosWKRel(AbreEmpresaResult empresa, DocumentoMedias relatorio, RadarInterop.ExibeConfiguradorResult configurador, object parametros)
		{
			DocumentoForm.Exibe(configurador.Titulo, relatorio.GetTexto(empresa));
		}

		/// <summary>Closes the open company; the caller closes the main form.</summary>
		public void FechaEmpresa()
		{
			RadarInstance.DefineEmpresa(null);
		}

		/// <summary>Reads the open company's data again: the editors get their events again.</summary>
		public void Atualiza()
		{
			if (RadarInstance.TemEmpresaAberta) RadarInstance.InicializaEmpresa();
		}
	}
}
