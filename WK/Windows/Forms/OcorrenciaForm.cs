/*
 * MostraOcorrencias shows occurrences modally and returns at once for a null or empty list. The
 * private constructor puts the given columns in a grid above an OK button and sizes the window
 * from the column widths. The form is disposed when the dialog closes.
 */
using System.Drawing;
using System.Windows.Forms;
using WK.Radar;

namespace WK.Windows.Forms
{
	/// <summary>
	/// The list of a process's occurrences, in the requested columns, on a screen the user closes.
	/// </summary>
	public class OcorrenciaForm : Form
	{
		OcorrenciaForm(OcorrenciaCollection ocorrencias, WKGridColumnCollection colunas, string titulo)
		{
			Text = string.IsNullOrEmpty(titulo) ? "Ocorrências" : titulo;
			StartPosition = FormStartPosition.CenterParent;
			ShowInTaskbar = false;
			MinimizeBox = false;
			// Each column's DefaultWidth is added to 20, so widths of 100 and 80 give a client
			// width of 200.
			int largura = 20;
			WKGrid grade = new WKGrid { Dock = DockStyle.Fill, DataSource = ocorrencias };
			foreach (WKGridColumn coluna in colunas)
			{
				grade.Columns.Add(coluna);
				largura += coluna.DefaultWidth;
			}
			Button ok = new Button { Text = "OK", DialogResult = DialogResult.OK, Dock = DockStyle.Bottom };
			Controls.Add(grade);
			Controls.Add(ok);
			AcceptButton = ok;
			ClientSize = new Size(largura, 260);
			grade.Reload();
		}

		public static void MostraOcorrencias(OcorrenciaCollection ocorrencias, WKGridColumnCollection colunas, Form dono, string titulo = "")
		{
			if (ocorrencias == null || ocorrencias.Count == 0) return;
			using (OcorrenciaForm form = new OcorrenciaForm(ocorrencias, colunas, titulo))
			{
				form.ShowDialog(dono);
			}
		}
	}
}
