using System;
using System.Collections;
using System.Reflection;

namespace WK.Comparers
{
	/// <summary>Sorts objects of the type by the value of one of its properties.</summary>
	public class ReflectionComparer : IComparer
	{
		readonly PropertyInfo propriedade;
		readonly TipoOrdenacao ordenacao;

		public ReflectionComparer(Type tipo, string propriedade, TipoOrdenacao ordenacao)
		{
			this.propriedade = tipo.GetProperty(propriedade);
			this.ordenacao = ordenacao;
		}

		public int Compare(object x, object y)
		{
			int c = Comparer.Default.Compare(propriedade.GetValue(x, null), propriedade.GetValue(y, null));
			return ordenacao == TipoOrdenacao.Decrescente ? -c : c;
		}
	}
}
