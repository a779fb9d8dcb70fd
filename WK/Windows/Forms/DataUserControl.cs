using System.Windows.Forms;

namespace WK.Windows.Forms
{
	/// <summary>
	/// Parte de uma tela de registros; a tela que a contém lhe repassa os registros mostrados.
	/// </summary>
	public class DataUserControl : UserControl
	{
		/// <summary>A tela de registros que contém a parte.</summary>
		public DataForm DataForm
		{
			get { return FindForm() as DataForm; }
		}

		public virtual void OnMostraRegistros(RegistroEventArgs e)
		{
		}

		/// <summary>Limpa o que os campos ligados não limpam (grades, listas); falso se não limpou.</summary>
		protected virtual bool OnLimpaCampos()
		{
			return true;
		}

		internal bool LimpaCampos()
		{
			return OnLimpaCampos();
		}

		/// <summary>Habilita ou não a edição dos itens (ItensEditor) da parte.</summary>
		public virtual void HabilitarItensEditors(bool habilitar)
		{
		}
	}
}
