/*
 * Signature of CustomValidator.CustomValidation handlers; the sender is the validated control.
 */
namespace WK.Windows.Forms.Validators
{
	public delegate void CustomValidationEventHandler(object sender, CustomValidationEventArgs e);
}
