/*
 * Holds the records being edited and returns their original or edited objects as arrays, in list
 * order.
 */
using System.Collections.Generic;

namespace WK.Windows.Forms
{
	public class RegistroCollection : List<Registro>
	{
		public void AddRange(RegistroCollection registros)
		{
			base.AddRange(registros);
		}

		public object[] GetIniciais()
		{
			return ConvertAll(r => r.Inicial).ToArray();
		}

		public object[] GetEditados()
		{
			return ConvertAll(r => r.Editado).ToArray();
		}
	}
}
