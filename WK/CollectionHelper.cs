using System.Collections;
using System.Collections.Generic;
using System.Linq;

namespace WK
{
	public static class CollectionHelper
	{
		/// <summary>A thread-safe wrapper; the same list lies underneath.</summary>
		public static ArrayList GetSynchronizedList(this ArrayList lista)
		{
			return ArrayList.Synchronized(lista);
		}

		/// <summary>A new list holding the same items (not copies of them).</summary>
		public static List<T> CloneGenericList<T>(this List<T> lista)
		{
			return new List<T>(lista);
		}

		/// <summary>True when the two lists have at least one item in common.</summary>
		public static bool ContemGeneric<T>(IEnumerable<T> lista, params T[] itens)
		{
			return lista.Intersect(itens).Any();
		}
	}
}
