using System.Collections.Generic;
using System.Windows.Forms;

namespace WK.Windows.Forms.Validators
{
	/// <summary>
	/// As regras de uma tela: IsValid as confere na ordem; na primeira que falha mostra a mensagem
	/// e leva o foco ao campo.
	/// </summary>
	public class FormValidator
	{
		public List<BaseValidator> Validators { get; } = new List<BaseValidator>();

		/// <summary>O módulo da tela validada.</summary>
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
