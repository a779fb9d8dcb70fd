namespace WK.Windows.Forms
{
	/// <summary>
	/// A record being edited: the object as it was (Inicial) and the copy the screen changes
	/// (Editado).
	/// </summary>
	public class Registro
	{
		/// <summary>The record, with a copy of it for the screen to change.</summary>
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
