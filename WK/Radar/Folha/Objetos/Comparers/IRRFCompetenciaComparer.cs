using System.Collections;
using System.Windows.Forms;

namespace WK.Radar.Folha.Objetos.Comparers
{
	/// <summary>
	/// Ordena tabelas do IRRF pela competência e, na mesma competência, pela vigência. Nós de
	/// árvore são comparados pela tabela do seu Tag.
	/// </summary>
	public class IRRFCompetenciaComparer : IComparer
	{
		public int Compare(object x, object y)
		{
			IRRF a = (IRRF)(x is TreeNode ? ((TreeNode)x).Tag : x);
			IRRF b = (IRRF)(y is TreeNode ? ((TreeNode)y).Tag : y);
			int c = (a.Competencia.Ano * 100 + a.Competencia.Mes).CompareTo(b.Competencia.Ano * 100 + b.Competencia.Mes);
			return c != 0 ? c : a.Vigencia.CompareTo(b.Vigencia);
		}
	}
}
