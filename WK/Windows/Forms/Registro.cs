namespace WK.Windows.Forms
{
	/// <summary>
	/// Um registro em edição: o objeto como estava (Inicial) e a cópia que a tela altera (Editado).
	/// </summary>
	public class Registro
	{
		public Registro(object inicial, object editado)
		{
			Inicial = inicial;
			Editado = editado;
		}

		public object Inicial { get; private set; }

		public object Editado { get; private set; }
	}
}
