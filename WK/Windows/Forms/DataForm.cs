using System.Windows.Forms;

namespace WK.Windows.Forms
{
	/// <summary>
	/// Record screen: holds the editor and the label that shows whether it is an inclusion or a
	/// change.
	/// </summary>
	public class DataForm : BaseForm
	{
		RegistroEditor editor;

		public RegistroEditor Editor
		{
			get { return editor; }
			set
			{
				if (editor != null)
				{
					editor.MostraRegistros -= OnMostraRegistros;
					editor.LimpandoCampos -= OnLimpandoCampos;
				}
				editor = value;
				if (editor != null)
				{
					editor.MostraRegistros += OnMostraRegistros;
					editor.LimpandoCampos += OnLimpandoCampos;
				}
			}
		}

		public Label AcaoLabel { get; set; }

		/// <summary>
		/// The panel with the fields of the record being edited. The part of the screen
		/// (DataUserControl) that contains it gets its item editors enabled; the part of the
		/// previous panel gets them disabled.
		/// </summary>
		public Panel DataPanel
		{
			get { return dataPanel; }
			set
			{
				if (ParteDe(dataPanel) != null) ParteDe(dataPanel).HabilitarItensEditors(false);
				dataPanel = value;
				if (ParteDe(dataPanel) != null) ParteDe(dataPanel).HabilitarItensEditors(true);
			}
		}

		Panel dataPanel;

		static DataUserControl ParteDe(Control controle)
		{
			while (controle != null && !(controle is DataUserControl)) controle = controle.Parent;
			return (DataUserControl)controle;
		}

		void OnLimpandoCampos(object sender, System.EventArgs e)
		{
			if (ParteDe(dataPanel) != null) ParteDe(dataPanel).LimpaCampos();
		}

		void OnMostraRegistros(object sender, RegistroEventArgs e)
		{
			if (AcaoLabel != null) AcaoLabel.Text = editor.EmInclusao ? "Inclusão" : "Alteração";
		}

		public Control DataControlsParent { get; set; }

		/// <summary>
		/// Puts the focus on the first field, in tab order, among the record's fields (otherwise
		/// the screen's).
		/// </summary>
		public void SetFocusInPrimeiroControle()
		{
			Control painel = DataControlsParent ?? DataPanel ?? (Control)this;
			Control primeiro = GetNextTabStop(painel, null, true);
			if (primeiro != null) SetFocusIn(primeiro);
		}

		/// <summary>The field after (or before) atual, in tab order, inside pai.</summary>
		public Control GetNextTabStop(Control pai, Control atual, bool avancar)
		{
			Control c = atual;
			while ((c = pai.GetNextControl(c, avancar)) != null)
				if (c.CanSelect && c.TabStop && !(c is ContainerControl) && c.Controls.Count == 0) return c;
			return null;
		}

		public void SetFocusIn(Control controle)
		{
			controle.Select();
			controle.Focus();
		}
	}
}
