using System;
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

		/// <summary>Clica na linha (a partir de 0) da grade.</summary>
		public static void ClicaLinha(WKGrid grid, int linha)
		{
			DataGridView grade = (DataGridView)grid.Controls[0];
			typeof(DataGridView).GetMethod("OnCellClick", BindingFlags.Instance | BindingFlags.NonPublic)
				.Invoke(grade, new object[] { new DataGridViewCellEventArgs(0, linha) });
			Application.DoEvents();
		}

		/// <summary>
		/// Faz a ação e devolve o texto da caixa de mensagem que ela abriu, fechando-a (null: não
		/// abriu nenhuma). O texto é lido do campo da caixa de mensagem do Mono.
		/// </summary>
		public static string Mensagem(Action acao)
		{
			string texto = null;
			using (Timer timer = new Timer { Interval = 100 })
			{
				timer.Tick += (s, e) =>
				{
					foreach (Form form in Application.OpenForms)
					{
						FieldInfo campo = form.GetType().GetField("msgbox_text", BindingFlags.Instance | BindingFlags.NonPublic);
						if (campo == null) continue;
						texto = (string)campo.GetValue(form);
						form.Close();
						break;
					}
				};
				timer.Start();
				acao();
			}
			return texto;
		}

		public static string Celula(WKGrid grid, int linha, int coluna)
		{
			return Convert.ToString(((DataGridView)grid.Controls[0]).Rows[linha].Cells[coluna].Value);
		}
	}
}
