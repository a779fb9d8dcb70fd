using System;

namespace WK.Windows.Forms.Validators
{
	/// <summary>
	/// The result of a CustomValidator rule: whether it holds, and the message (CustomMessage: the
	/// message is the rule's own, not the validator's).
	/// </summary>
	public class CustomValidationEventArgs : EventArgs
	{
		public bool IsValid { get; set; } = true;

		public string ErrorMessage { get; set; }

		public bool CustomMessage { get; set; }
	}
}
