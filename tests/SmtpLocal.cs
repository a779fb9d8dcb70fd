/*
 * Accepts SMTP connections on the loopback interface at a port the OS picks. It answers every
 * command with a success code and keeps each received message decoded into recipient, subject and
 * body. The constructor starts a background accept loop that gives each connection its own
 * background thread. Mensagens hands out copies of the shared list under its lock, and Dispose
 * stops the listener, which ends the accept loop.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Text.RegularExpressions;
using System.Threading;

namespace Tests
{
	/// <summary>
	/// A minimal SMTP server on 127.0.0.1, on a free port: it accepts everything and keeps each
	/// message (recipient, subject and body already decoded).
	/// </summary>
	public sealed class SmtpLocal : IDisposable
	{
		public class Mensagem
		{
			public string Para, Assunto, Corpo;
		}

		readonly TcpListener listener = new TcpListener(IPAddress.Loopback, 0);
		readonly List<Mensagem> mensagens = new List<Mensagem>();

		public SmtpLocal()
		{
			listener.Start();
			new Thread(() =>
			{
				try
				{
					while (true)
					{
						// Once Dispose stops the listener, AcceptTcpClient throws SocketException,
						// and the catch below ends this thread quietly.
						TcpClient cliente = listener.AcceptTcpClient();
						new Thread(() => Atende(cliente)) { IsBackground = true }.Start();
					}
				}
				catch (SocketException) { }
			}) { IsBackground = true }.Start();
		}

		public int Porta
		{
			get { return ((IPEndPoint)listener.LocalEndpoint).Port; }
		}

		public List<Mensagem> Mensagens
		{
			// Connection threads may add to the list while a test reads it, so a copy is taken
			// under the lock.
			get { lock (mensagens) return mensagens.ToList(); }
		}

		void Atende(TcpClient cliente)
		{
			using (cliente)
			using (NetworkStream rede = cliente.GetStream())
			{
				StreamReader leitor = new StreamReader(rede, Encoding.ASCII);
				StreamWriter escritor = new StreamWriter(rede, Encoding.ASCII) { AutoFlush = true, NewLine = "\r\n" };
				escritor.WriteLine("220 localhost");
				string para = null, linha;
				while ((linha = leitor.ReadLine()) != null)
				{
					string comando = linha.ToUpperInvariant();
					// The recipient is the text after the eight characters of the command, with
					// spaces and angle brackets trimmed; a later RCPT TO overwrites an earlier
					// one.
					if (comando.StartsWith("RCPT TO:")) para = linha.Substring(8).Trim(' ', '<', '>');
					if (comando == "QUIT") { escritor.WriteLine("221 ok"); return; }
					// Every command other than DATA and QUIT, such as HELO or MAIL FROM, just gets
					// 250.
					if (comando != "DATA") { escritor.WriteLine("250 ok"); continue; }
					escritor.WriteLine("354 ok");
					// Lines up to the lone dot are joined with \n, so the blank line between
					// headers and body becomes the \n\n that Decodifica looks for.
					StringBuilder dados = new StringBuilder();
					while ((linha = leitor.ReadLine()) != null && linha != ".") dados.Append(linha).Append("\n");
					lock (mensagens) mensagens.Add(Decodifica(para, dados.ToString()));
					escritor.WriteLine("250 ok");
				}
			}
		}

		static Mensagem Decodifica(string para, string dados)
		{
			// The first \n\n separates headers from body; in a message without one, IndexOf
			// returns -1 and Substring throws.
			int fim = dados.IndexOf("\n\n");
			string cabecalho = dados.Substring(0, fim), corpo = dados.Substring(fim + 2);
			string assunto = Regex.Match(cabecalho, @"^Subject: (.*)$", RegexOptions.Multiline).Groups[1].Value;
			// Encoded words in the subject are decoded as UTF-8: B means base64, and Q means
			// quoted-printable with underscores read as spaces.
			assunto = Regex.Replace(assunto, @"=\?utf-8\?([BQ])\?(.*?)\?=", m => m.Groups[1].Value.ToUpper() == "B"
				? Encoding.UTF8.GetString(Convert.FromBase64String(m.Groups[2].Value))
				: QuotedPrintable(m.Groups[2].Value.Replace('_', ' ')), RegexOptions.IgnoreCase);
			// Base64 bodies are decoded after their line breaks are removed; quoted-printable
			// bodies first lose their soft breaks, which are an = at the end of a line.
			if (cabecalho.Contains("Content-Transfer-Encoding: base64"))
				corpo = Encoding.UTF8.GetString(Convert.FromBase64String(corpo.Replace("\n", "")));
			else if (cabecalho.Contains("Content-Transfer-Encoding: quoted-printable"))
				corpo = QuotedPrintable(corpo.Replace("=\n", ""));
			return new Mensagem { Para = para, Assunto = assunto, Corpo = corpo };
		}

		static string QuotedPrintable(string texto)
		{
			List<byte> bytes = new List<byte>();
			for (int i = 0; i < texto.Length; i++)
			{
				// An = followed by two more characters is read as a hex byte; for example, =C3=A9
				// gives the bytes C3 and A9, which UTF-8 decodes to é. An = in the last two
				// positions is kept as it is.
				if (texto[i] == '=' && i + 2 < texto.Length) { bytes.Add(Convert.ToByte(texto.Substring(i + 1, 2), 16)); i += 2; }
				else bytes.Add((byte)texto[i]);
			}
			return Encoding.UTF8.GetString(bytes.ToArray());
		}

		public void Dispose()
		{
			listener.Stop();
		}
	}
}
