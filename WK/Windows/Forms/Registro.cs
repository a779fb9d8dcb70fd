namespace WK.Windows.Forms
{
	/// <summary>
	/// Um registro em edição: o objeto como estava (Inicial) e a cópia que a tela altera (Editado).
	/// </summary>
	public class Registro
	{
		/// <summary>O registro, com uma cópia dele para a tela alterar.</summary>
		public Registro(object registro) : this(registro, RegistroEditor.Copia(registro)) { }

		public Registro(object inicial, object editado)
		{
			Inicial = inicial;
			Editado = editado;
		}

		public object Inicial { get; private set; }

		public object Editado { get; set; }
	}
}
