using System.Collections;
using System.Collections.Generic;
using System.Linq;

namespace WK
{
	/// <summary>Funções de listas.</summary>
	public static class CollectionHelper
	{
		/// <summary>A lista protegida para uso por mais de uma thread; é a mesma lista por baixo.</summary>
		public static ArrayList GetSynchronizedList(this ArrayList lista)
		{
			return ArrayList.Synchronized(lista);
		}

		/// <summary>Uma lista nova com os mesmos itens.</summary>
		public static List<T> CloneGenericList<T>(this List<T> lista)
		{
			return new List<T>(lista);
		}

		/// <summary>Verdadeiro quando as duas listas têm algum item em comum.</summary>
		public static bool ContemGeneric<T>(IEnumerable<T> lista, params T[] itens)
		{
			return lista.Intersect(itens).Any();
		}
	}
}
