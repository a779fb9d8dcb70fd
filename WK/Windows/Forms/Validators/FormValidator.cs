using System.Collections.Generic;
using System.Windows.Forms;

namespace WK.Windows.Forms.Validators
{
	/// <summary>
	/// A screen's rules: IsValid checks them in order; at the first one that fails it shows the
	/// message and moves the focus to the field.
	/// </summary>
	public class FormValidator
	{
		public List<BaseValidator> Validators { get; } = new List<BaseValidator>();

		public Radar.Modulo Modulo { get; set; }

		public bool IsValid
		{
			get
			{
				foreach (BaseValidator validator in Validators)
				{
					if (!validator.Enabled || validator.Valida()) continue;
					Control controle = validator.ControlToValidate;
					Form form = controle == null ? null : controle.FindForm();
					MessageBox.Show(form, validator.Mensagem, form == null ? null : form.Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
					if (controle != null) controle.Focus();
					return false;
				}
				return true;
			}
		}
	}
}
