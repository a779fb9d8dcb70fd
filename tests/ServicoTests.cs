/*
 * Runs the FPService executable as a separate process against a fresh sample environment, then
 * checks what it did through a local SMTP server and the stored notice records. Each test creates
 * an Ambiente and usually an SmtpLocal. It calls Prepara to shift the sample dates and point the
 * mail account at the server's port, then calls Executa with the command-line arguments. Executa
 * fails the test on a timeout or a non-zero exit code, so even runs that send nothing must exit
 * with 0.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Text.RegularExpressions;
using WK.Radar.Data;
using WK.Radar.Folha.Data;
using WK.Radar.Objetos;
using Xunit;

namespace Tests
{
	/// <summary>
	/// FPService.exe run as the user runs it, on the copy of dados/ with the sample dates brought
	/// to today, and a local SMTP server.
	/// </summary>
	public class ServicoTests
	{
		/// <summary>The day the dates in dados/Exemplo were written for.</summary>
		static readonly DateTime DiaDoExemplo = new DateTime(2026, 12, 14);

		static void Prepara(Ambiente ambiente, int porta)
		{
			// Days between today and the day the sample was written for. Adding this to every
			// stored date keeps each date at the same distance from today; for example, running
			// five days later moves every date five days forward.
			int dias = (DateTime.Today - DiaDoExemplo).Days;
			// Only dates followed by a midnight time are matched, so other numbers in the XML are
			// left as they are.
			foreach (string arquivo in Directory.GetFiles(ambiente.Empresa, "*.xml"))
				File.WriteAllText(arquivo, Regex.Replace(File.ReadAllText(arquivo), @"\d{4}-\d{2}-\d{2}(?=T00:00:00)",
					m => DateTime.Parse(m.Value).AddDays(dias).ToString("yyyy-MM-dd")));
			// The OS chooses the port for each test, so the mail account's port is rewritten every
			// time; only the first stored account is changed.
			Repositorio<InformacaoContaEMail> contas = new Repositorio<InformacaoContaEMail>(ambiente.Raiz, "InformacaoContaEMail");
			var conta = contas.Busca();
			conta[0].Port = porta;
			contas.GravaTodos(conta);
		}

		static string Executa(params string[] argumentos)
		{
			string exe = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "FPService.exe");
			bool mono = Type.GetType("Mono.Runtime") != null;
			ProcessStartInfo inicio = new ProcessStartInfo(mono ? "mono" : exe, (mono ? "\"" + exe + "\" " : "") + string.Join(" ", argumentos))
			{
				UseShellExecute = false,
				RedirectStandardError = true
			};
			using (Process processo = Process.Start(inicio))
			{
				// Standard error is read asynchronously before the wait starts, so the child
				// cannot block on a full pipe while the test waits for it to exit.
				var erros = processo.StandardError.ReadToEndAsync();
				Assert.True(processo.WaitForExit(60000), "o FPService não terminou");
				Assert.Equal(0, processo.ExitCode);
				return erros.Result;
			}
		}

		static int AvisosGravados(Ambiente ambiente)
		{
			// Counts the notice records stored for the company Exemplo, read after the service
			// process has ended.
			return AvisoVencimentosDataService.Instance.Busca(Dados.AbreEmpresa("Exemplo")).Count();
		}

		[Fact]
		public void Avisos_UmEmailPorTipoParaCadaEnderecoEAvisosGravadosUmaVez()
		{
			using (Ambiente ambiente = new Ambiente())
			using (SmtpLocal smtp = new SmtpLocal())
			{
				Prepara(ambiente, smtp.Porta);
				Executa("-rrs");

				var mensagens = smtp.Mensagens;
				// The last word of each subject names the notice type; this recipient must get
				// exactly these two types, one message each.
				Assert.Equal(new[] { "Atestados", "Exames" },
					mensagens.Where(m => m.Para == "sesmt@exemplo.com.br").Select(m => m.Assunto.Split(' ').Last()).OrderBy(a => a));
				Assert.Equal(7, mensagens.Count(m => m.Para == "rh@exemplo.com.br"));
				Assert.Equal(7, mensagens.Where(m => m.Para == "rh@exemplo.com.br").Select(m => m.Assunto).Distinct().Count());

				string cnh = mensagens.Single(m => m.Para == "rh@exemplo.com.br" && m.Assunto.Contains("CNH")).Corpo;
				Assert.True(cnh.IndexOf("Amanda Reis") < cnh.IndexOf("Bruno Lima"), "linhas fora da ordem de nome");
				string exames = mensagens.Single(m => m.Para == "sesmt@exemplo.com.br" && m.Assunto.EndsWith("Exames")).Corpo;
				Assert.Single(Regex.Matches(exames, "Amanda Reis").Cast<Match>());
				Assert.Contains("Exame clínico", exames);
				Assert.All(mensagens, m => Assert.DoesNotContain("Helena Costa", m.Corpo));
				Assert.All(mensagens, m => Assert.DoesNotContain("Igor Pereira", m.Corpo));
				// The first run records ten notices and the second run over the same data adds
				// none, so each notice is stored only once.
				Assert.Equal(10, AvisosGravados(ambiente));

				Executa("-rrs");
				Assert.Equal(10, AvisosGravados(ambiente));
			}
		}

		[Fact]
		public void EmailTeste_EnviaAMensagemDeTeste()
		{
			using (Ambiente ambiente = new Ambiente())
			using (SmtpLocal smtp = new SmtpLocal())
			{
				Prepara(ambiente, smtp.Porta);
				Executa("Alguem@Example.com");

				SmtpLocal.Mensagem mensagem = Assert.Single(smtp.Mensagens);
				// The recipient reaches the server in lower case although the argument was given
				// in mixed case.
				Assert.Equal("alguem@example.com", mensagem.Para);
				Assert.Equal("Teste E-mail Folha", mensagem.Assunto);
			}
		}

		[Fact]
		public void SemArgumentoOuComEnderecoInvalido_NaoFazNada()
		{
			using (Ambiente ambiente = new Ambiente())
			using (SmtpLocal smtp = new SmtpLocal())
			{
				Prepara(ambiente, smtp.Porta);
				// Neither an argument that is not an address nor an empty command line sends mail
				// or records notices, and both still exit with code 0.
				Executa("nao-e-um-endereco");
				Executa();

				Assert.Empty(smtp.Mensagens);
				Assert.Equal(0, AvisosGravados(ambiente));
			}
		}

		[Fact]
		public void SemServidor_TerminaERegistraAFalha()
		{
			using (Ambiente ambiente = new Ambiente())
			{
				// Binding to port 0 and stopping at once yields a port nothing listens on, so the
				// service's connection attempt fails.
				TcpListener livre = new TcpListener(IPAddress.Loopback, 0);
				livre.Start();
				int porta = ((IPEndPoint)livre.LocalEndpoint).Port;
				livre.Stop();
				Prepara(ambiente, porta);

				string erros = Executa("-rrs");

				// The failure is reported on standard error while the process still exits with 0,
				// as Executa requires.
				Assert.Contains("Aviso Vencimentos [Error]", erros);
				Assert.Contains("SmtpException", erros);
			}
		}
	}

}
