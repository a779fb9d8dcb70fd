using System.Windows.Forms;

namespace WK.Windows.Forms
{
	/// <summary>
	/// Tela de registros: tem o editor e o rótulo que mostra se é inclusão ou alteração.
	/// </summary>
	public class DataForm : BaseForm
	{
		RegistroEditor editor;

		public RegistroEditor Editor
		{
			get { return editor; }
			set
			{
				if (editor != null) editor.MostraRegistros -= OnMostraRegistros;
				editor = value;
				if (editor != null) editor.MostraRegistros += OnMostraRegistros;
			}
		}

		public Label AcaoLabel { get; set; }

		void OnMostraRegistros(object sender, RegistroEventArgs e)
		{
			if (AcaoLabel != null) AcaoLabel.Text = editor.EmInclusao ? "Inclusão" : "Alteração";
		}

		public void SetFocusIn(Control controle)
		{
			controle.Select();
			controle.Focus();
		}
	}
}
