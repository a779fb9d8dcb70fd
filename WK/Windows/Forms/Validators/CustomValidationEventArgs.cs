using System;

namespace WK.Windows.Forms.Validators
{
	/// <summary>
	/// O resultado de uma regra do CustomValidator: se vale e a mensagem (CustomMessage: a mensagem é
	/// a da própria regra, não a do validador).
	/// </summary>
	public class CustomValidationEventArgs : EventArgs
	{
		public bool IsValid { get; set; } = true;

		public string ErrorMessage { get; set; }

		public bool CustomMessage { get; set; }
	}
}
