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
		/// O painel dos campos do registro em edição. A parte da tela (DataUserControl) que o contém
		/// tem os seus itens habilitados; a do painel anterior, desabilitados.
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

		/// <summary>O controle que contém os campos do registro.</summary>
		public Control DataControlsParent { get; set; }

		/// <summary>Põe o foco no primeiro campo, pela ordem de tabulação, dos campos do registro (senão da tela).</summary>
		public void SetFocusInPrimeiroControle()
		{
			Control painel = DataControlsParent ?? DataPanel ?? (Control)this;
			Control primeiro = GetNextTabStop(painel, null, true);
			if (primeiro != null) SetFocusIn(primeiro);
		}

		/// <summary>O campo seguinte (ou anterior) a atual, pela ordem de tabulação, dentro de pai.</summary>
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
