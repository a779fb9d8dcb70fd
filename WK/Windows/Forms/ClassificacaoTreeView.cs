using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;

namespace WK.Windows.Forms
{
	/// <summary>
	/// Tree of classified records ("01" is the parent of "01.02"): the root node holds the Titulo,
	/// and each record sits under the record of its upper level (or under the root, if that one
	/// does not exist). Each node's Tag is the record.
	/// </summary>
	public class ClassificacaoTreeView : TreeView, ISupportInitialize
	{
		public enum ModoExibicao
		{
			Classificacao
		}

		public enum TiposOrdenacao
		{
			ValorDecrescente
		}

		public enum TiposVisualizacao
		{
			Analitica
		}

		public ModoExibicao Exibicao { get; set; }

		public TiposOrdenacao Ordenacao { get; set; }

		public TiposVisualizacao Visualizacao { get; set; }

		public string Titulo { get; set; }

		/// <summary>
		/// Rebuilds the tree from the records, which come already in classification order.
		/// </summary>
		protected void MontaArvore<T>(IEnumerable<T> registros, System.Func<T, string> classificacao, System.Func<T, string> nome)
		{
			BeginUpdate();
			Nodes.Clear();
			TreeNode raiz = Nodes.Add(Titulo);
			Dictionary<string, TreeNode> nos = new Dictionary<string, TreeNode>();
			foreach (T registro in registros)
			{
				string c = classificacao(registro) ?? string.Empty;
				TreeNode pai = raiz;
				for (string nivel = c; nivel.LastIndexOf('.') > 0;)
				{
					nivel = nivel.Substring(0, nivel.LastIndexOf('.'));
					if (nos.TryGetValue(nivel, out pai)) break;
					pai = raiz;
				}
				TreeNode no = pai.Nodes.Add(Exibicao == ModoExibicao.Classificacao ? c + " - " + nome(registro) : nome(registro));
				no.Tag = registro;
				nos[c] = no;
			}
			raiz.ExpandAll();
			EndUpdate();
		}

		void ISupportInitialize.BeginInit() { }

		void ISupportInitialize.EndInit() { }
	}
}
