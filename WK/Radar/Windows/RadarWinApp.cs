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
	/// O programa: abre a empresa, cria a tela principal, avisa os editores da empresa aberta e
	/// roda a tela.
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

		// O erro de uma regra que interrompe uma ação da tela é mostrado, e a tela segue.
		static void MostraErro(object sender, ThreadExceptionEventArgs e)
		{
			MessageBox.Show(Current.MainForm, e.Exception.Message, Current.Titulo ?? Current.Nome, MessageBoxButtons.OK, MessageBoxIcon.Warning);
		}

		/// <summary>Abre outra empresa (o nome da pasta) e avisa os editores, como na partida.</summary>
		public void AbreEmpresa(string nome)
		{
			AbreEmpresaResult empresa = Dados.AbreEmpresa(nome);
			RadarInstance.DefineEmpresa(empresa);
			if (MainForm != null) MainForm.Text = (Titulo ?? Nome) + " - " + empresa;
			RadarInstance.InicializaEmpresa();
		}

		/// <summary>
		/// Abre outro programa do sistema (exe) que está ao lado deste, com os argumentos; se ele não
		/// está, avisa o usuário.
		/// </summary>
		public static void ExecutaProgramaRadar(Modulo modulo, string programa, string argumentos)
		{
			string caminho = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, programa);
			if (File.Exists(caminho)) Process.Start(caminho, argumentos);
			else MessageBox.Show("O programa " + programa + " não está instalado.", Current.Titulo ?? Current.Nome, MessageBoxButtons.OK, MessageBoxIcon.Information);
		}

		/// <summary>
		/// Substituto do configurador de relatórios (o gerador de relatórios não faz parte do programa):
		/// pergunta se o relatório do módulo (a função) é gerado.
		/// </summary>
		public static RadarInterop.ExibeConfiguradorResult ConfiguraRelatorio(Modulo modulo, string funcao, string titulo, TipoDataRelatorio tipoData, TipoUtilizacaoLinhaSub linhaSub)
		{
			bool gerar = MessageBox.Show(Current.MainForm, "Gerar o relatório \"" + titulo + "\"?", titulo, MessageBoxButtons.OKCancel, MessageBoxIcon.Question) == DialogResult.OK;
			return new RadarInterop.ExibeConfiguradorResult { GerarRelatorio = gerar, Titulo = titulo };
		}

		/// <summary>Mostra o relatório configurado (substituto do visualizador: o texto do relatório).</summary>
		public static void ExibeRelatoriosWKRel(AbreEmpresaResult empresa, DocumentoMedias relatorio, RadarInterop.ExibeConfiguradorResult configurador, object parametros)
		{
			DocumentoForm.Exibe(configurador.Titulo, relatorio.GetTexto(empresa));
		}

		/// <summary>Fecha a empresa aberta; quem chama fecha a tela principal.</summary>
		public void FechaEmpresa()
		{
			RadarInstance.DefineEmpresa(null);
		}

		/// <summary>Lê de novo os dados da empresa aberta: os editores recebem de novo os seus eventos.</summary>
		public void Atualiza()
		{
			if (RadarInstance.TemEmpresaAberta) RadarInstance.InicializaEmpresa();
		}
	}
}
