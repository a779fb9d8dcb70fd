using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using WK.Radar;
using WK.Radar.Data;
using WK.Windows.Forms;

namespace Tests
{
	/// <summary>
	/// Abre uma tela como RadarWinApp.Run a abre (empresa aberta, tela criada, eventos da empresa)
	/// e a opera pelos seus controles.
	/// </summary>
	public static class Tela
	{
		public static T Abre<T>() where T : Form, new()
		{
			System.Threading.Thread.CurrentThread.CurrentCulture = new CultureInfo("pt-BR");
			if (WK.Radar.Windows.RadarWinApp.Current == null) new WK.Radar.Windows.RadarWinApp();
			RadarInstance.DefineEmpresa(Dados.AbreEmpresa(null));
			T form = new T();
			RadarInstance.InicializaEmpresa();
			form.Show();
			Application.DoEvents();
			return form;
		}

		public static T Campo<T>(object objeto, string nome)
		{
			return (T)objeto.GetType().GetField(nome, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).GetValue(objeto);
		}

		public static void Clica(object objeto, string botao)
		{
			Campo<Button>(objeto, botao).PerformClick();
			Application.DoEvents();
		}

		/// <summary>Digita no campo e sai dele (Validated), como o usuário.</summary>
		public static void Digita(object tela, string campo, string texto)
		{
			Control controle = Campo<Control>(tela, campo);
			controle.Text = texto;
			typeof(Control).GetMethod("OnValidated", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(controle, new object[] { EventArgs.Empty });
			Application.DoEvents();
		}

		/// <summary>Clica na linha (a partir de 0) da grade.</summary>
		public static void ClicaLinha(WKGrid grid, int linha)
		{
			DataGridView grade = (DataGridView)grid.Controls[0];
			typeof(DataGridView).GetMethod("OnCellClick", BindingFlags.Instance | BindingFlags.NonPublic)
				.Invoke(grade, new object[] { new DataGridViewCellEventArgs(0, linha) });
			Application.DoEvents();
		}

		/// <summary>
		/// Roda acao respondendo com resposta à caixa de mensagem que ela abrir; devolve o texto da
		/// caixa (null se nenhuma abriu).
		/// </summary>
		public static string RespondeMensagem(Action acao, DialogResult resposta = DialogResult.OK)
		{
			// A caixa é a última tela modal aberta (ela pode abrir sobre um diálogo).
			string texto = null;
			Responde(acao, caixa =>
			{
				texto = Textos(caixa);
				caixa.DialogResult = resposta;
			});
			return texto;
		}

		/// <summary>
		/// Roda acao respondendo com resposta a todas as telas modais que ela abrir (mensagens, barra
		/// de progresso, ocorrências); devolve os textos delas, na ordem.
		/// </summary>
		public static List<string> RespondeMensagens(Action acao, DialogResult resposta = DialogResult.OK)
		{
			List<string> textos = new List<string>();
			Timer timer = new Timer { Interval = 50 };
			timer.Tick += (s, e) =>
			{
				foreach (Form aberta in Application.OpenForms)
				{
					if (aberta.Modal && aberta.DialogResult == DialogResult.None)
					{
						textos.Add(Textos(aberta));
						aberta.DialogResult = resposta;
						return;
					}
				}
			};
			timer.Start();
			try { acao(); }
			finally { timer.Stop(); timer.Dispose(); Application.DoEvents(); }
			return textos;
		}

		/// <summary>
		/// Roda acao e trata as telas modais que ela abre (a última aberta primeiro), cada uma pelo
		/// passo seguinte, na ordem.
		/// </summary>
		public static void Responde(Action acao, params Action<Form>[] passos)
		{
			int passo = 0;
			Timer timer = new Timer { Interval = 50 };
			timer.Tick += (s, e) =>
			{
				Form aberta = Application.OpenForms.Cast<Form>().LastOrDefault(f => f.Modal && f.DialogResult == DialogResult.None);
				if (aberta != null && passo < passos.Length) passos[passo++](aberta);
			};
			timer.Start();
			try { acao(); }
			finally { timer.Stop(); timer.Dispose(); Application.DoEvents(); }
		}

		// O texto da caixa: no Mono, um campo da MessageBoxForm, que o desenha sem Label.
		public static string Textos(Form caixa)
		{
			FieldInfo campo = caixa.GetType().GetField("msgbox_text", BindingFlags.Instance | BindingFlags.NonPublic);
			return campo == null ? caixa.Text : (string)campo.GetValue(caixa);
		}

		public static string Celula(WKGrid grid, int linha, int coluna)
		{
			return Convert.ToString(((DataGridView)grid.Controls[0]).Rows[linha].Cells[coluna].Value);
		}
	}
}
