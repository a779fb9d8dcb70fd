using System.Windows.Forms;

namespace WK.Windows.Forms
{
	public class WKTreeView : TreeView
	{
		/// <summary>The first node, at any level, with that text; null if there is none.</summary>
		public TreeNode GetNode(string texto)
		{
			return Procura(Nodes, texto);
		}

		/// <summary>The first node below pai with that text; null if there is none.</summary>
		public TreeNode GetNode(TreeNode pai, string texto)
		{
			return Procura(pai.Nodes, texto);
		}

		static TreeNode Procura(TreeNodeCollection nos, string texto)
		{
			foreach (TreeNode no in nos)
			{
				TreeNode achado = no.Text == texto ? no : Procura(no.Nodes, texto);
				if (achado != null) return achado;
			}
			return null;
		}
	}
}
