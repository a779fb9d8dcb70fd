using System.Windows.Forms;

namespace FPCalc
{
	/// <summary>
	/// Base of the payment exception panels: the screen drives them through the type, the chosen
	/// ids and the validation.
	/// </summary>
	public abstract class ExcecaoBaseUserControl : UserControl
	{
		public abstract TipoExcecaoPagamento GetTipoExcecao();

		/// <summary>Shows the records with these ids as chosen.</summary>
		public abstract void AdicionaIds(ushort[] ids);

		/// <summary>The ids of the chosen records.</summary>
		public abstract ushort[] GetIds();

		/// <summary>False, with the validator filled in, when the choice is not valid.</summary>
		public abstract bool ValidaCampos(ExcecaoValidator validador);
	}
}
