using System;

namespace WK.Windows.Forms.Validators
{
	public delegate void CustomValidationEventHandler(object sender, CustomValidationEventArgs e);

	public class CustomValidationEventArgs : EventArgs
	{
		public bool IsValid { get; set; } = true;

		public string ErrorMessage { get; set; }
	}
}
