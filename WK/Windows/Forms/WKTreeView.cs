using System.Windows.Forms;

namespace WK.Windows.Forms
{
	public class WKTreeView : TreeView
	{
		/// <summary>O primeiro nó, em qualquer nível, com esse texto; null se não há.</summary>
		public TreeNode GetNode(string texto)
		{
			return Procura(Nodes, texto);
		}

		/// <summary>O primeiro nó abaixo de pai com esse texto; null se não há.</summary>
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
