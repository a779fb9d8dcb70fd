using System;
using System.Drawing;
using System.Windows.Forms;
using WK.Remoting;

namespace WK.Windows.Forms
{
	/// <summary>
	/// Progress bar of a process. The process sends its progress through the GetRemoteEventHandler
	/// handler (ProgressEventArgs), from any thread; the screen closes when the process ends, even
	/// if it ended before the screen appeared.
	/// </summary>
	public class ProgressBarForm : Form
	{
		readonly ProgressBar barra = new ProgressBar { Dock = DockStyle.Top, Height = 24 };
		readonly Label situacao = new Label { Dock = DockStyle.Fill, TextAlign = ContentAlignment.MiddleCenter, Text = "Aguarde..." };
		int total, atual;
		bool finalizado;

		public ProgressBarForm()
		{
			Text = "Processando";
			FormBorderStyle = FormBorderStyle.FixedDialog;
			ControlBox = false;
			ShowInTaskbar = false;
			StartPosition = FormStartPosition.CenterParent;
			ClientSize = new Size(360, 64);
			Padding = new Padding(10);
			Controls.Add(situacao);
			Controls.Add(barra);
			ParametrosProgressBar = new ParametrosProgressBar();
		}

		public ParametrosProgressBar ParametrosProgressBar { get; set; }

		public RemoteEventHandler GetRemoteEventHandler()
		{
			return OnRemoteEvent;
		}

		/// <summary>Closes the handler's bar (the process has ended).</summary>
		public static void FinalizaProcesso(RemoteEventHandler tratador)
		{
			ProgressEventArgs fim = new ProgressEventArgs();
			fim.Finaliza();
			tratador(null, fim);
		}

		void OnRemoteEvent(object sender, EventArgs e)
		{
			ProgressEventArgs progresso = e as ProgressEventArgs;
			if (progresso == null) return;
			lock (barra)
			{
				if (progresso.Finalizado) finalizado = true;
				else
				{
					if (progresso.Reinicializar) atual = 0;
					total = progresso.TotalElementos;
					atual = progresso.ElementoAtual;
				}
			}
			if (!IsHandleCreated) return;
			if (InvokeRequired) BeginInvoke((MethodInvoker)Atualiza); else Atualiza();
		}

		void Atualiza()
		{
			lock (barra)
			{
				barra.Maximum = Math.Max(total, 1);
				barra.Value = Math.Min(atual, barra.Maximum);
				if (total > 0) situacao.Text = atual + " de " + total;
				if (finalizado && Visible) BeginInvoke((MethodInvoker)Close);
			}
		}

		protected override void OnShown(EventArgs e)
		{
			base.OnShown(e);
			Atualiza();
		}
	}
}
