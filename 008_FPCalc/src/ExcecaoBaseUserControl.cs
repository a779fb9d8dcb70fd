using System.Windows.Forms;

namespace FPCalc
{
	/// <summary>
	/// Base dos painéis de exceção de pagamento: a tela os conduz pelo tipo, pelos ids escolhidos
	/// e pela validação.
	/// </summary>
	public abstract class ExcecaoBaseUserControl : UserControl
	{
		public abstract TipoExcecaoPagamento GetTipoExcecao();

		/// <summary>Mostra escolhidos os registros destes ids.</summary>
		public abstract void AdicionaIds(ushort[] ids);

		/// <summary>Os ids dos registros escolhidos.</summary>
		public abstract ushort[] GetIds();

		/// <summary>Falso, preenchendo o validador, quando a escolha não vale.</summary>
		public abstract bool ValidaCampos(ExcecaoValidator validador);
	}
}
