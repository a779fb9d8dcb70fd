using System.Drawing;
using System.Windows.Forms;

namespace WK.Radar.Windows
{
	/// <summary>
	/// Stands in for the report and document viewer (the report generator is not part of the
	/// program): it shows the document's text, which can be copied or printed through the system.
	/// </summary>
	public class DocumentoForm : Form
	{
		DocumentoForm(string titulo, string texto)
		{
			Text = titulo;
			StartPosition = FormStartPosition.CenterParent;
			ShowInTaskbar = false;
			MinimizeBox = false;
			ClientSize = new Size(640, 480);
			TextBox documento = new TextBox
			{
				Name = "documentoTextBox", Multiline = true, ReadOnly = true, ScrollBars = ScrollBars.Both, WordWrap = false,
				Dock = DockStyle.Fill, Font = new Font(FontFamily.GenericMonospace, 9), Text = texto.Replace("\n", "\r\n")
			};
			Button ok = new Button { Text = "OK", DialogResult = DialogResult.OK, Dock = DockStyle.Bottom };
			Controls.Add(documento);
			Controls.Add(ok);
			AcceptButton = ok;
		}

		/// <summary>
		/// Shows the document over the main form; called from another thread, it moves to the form's.
		/// </summary>
		public static void Exibe(string titulo, string texto)
		{
			Form dono = RadarWinApp.Current != null ? RadarWinApp.Current.MainForm : null;
			if (dono != null && dono.InvokeRequired)
			{
				dono.Invoke((MethodInvoker)(() => Exibe(titulo, texto)));
				return;
			}
			using (DocumentoForm form = new DocumentoForm(titulo, texto))
			{
				form.ShowDialog(dono);
			}
		}
	}
}
