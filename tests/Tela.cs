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
	/// Opens a form as RadarWinApp.Run opens it (company open, form created, company events) and
	/// works it through its controls.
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

		/// <summary>Types into the field and leaves it (Validated), as the user does.</summary>
		public static void Digita(object tela, string campo, string texto)
		{
			Control controle = Campo<Control>(tela, campo);
			controle.Text = texto;
			typeof(Control).GetMethod("OnValidated", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(controle, new object[] { EventArgs.Empty });
			Application.DoEvents();
		}

		/// <summary>Clicks the grid's row (from 0).</summary>
		public static void ClicaLinha(WKGrid grid, int linha)
		{
			DataGridView grade = (DataGridView)grid.Controls[0];
			typeof(DataGridView).GetMethod("OnCellClick", BindingFlags.Instance | BindingFlags.NonPublic)
				.Invoke(grade, new object[] { new DataGridViewCellEventArgs(0, linha) });
			Application.DoEvents();
		}

		/// <summary>
		/// Runs acao answering with resposta the message box it opens; returns the box's text (null
		/// if none opened).
		/// </summary>
		public static string RespondeMensagem(Action acao, DialogResult resposta = DialogResult.OK)
		{
			// The box is the last modal form opened (it may open over a dialog).
			string texto = null;
			Responde(acao, caixa =>
			{
				texto = Textos(caixa);
				caixa.DialogResult = resposta;
			});
			return texto;
		}

		/// <summary>
		/// Runs acao answering with resposta every modal form it opens (messages, progress bar,
		/// occurrences); returns their texts, in order.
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
		/// Runs acao and handles the modal forms it opens (the last opened first), each by the next
		/// step, in order.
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

		// On Mono the box's text is a field of MessageBoxForm, which draws it without a Label.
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
