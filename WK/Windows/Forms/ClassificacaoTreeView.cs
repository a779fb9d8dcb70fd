using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;

namespace WK.Windows.Forms
{
	/// <summary>
	/// Árvore de registros classificados ("01" é o pai de "01.02"): o nó raiz tem o Titulo, e cada
	/// registro fica sob o registro do seu nível superior (ou sob a raiz, se ele não existe). O Tag
	/// de cada nó é o registro.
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

		/// <summary>Refaz a árvore com os registros, já na ordem da classificação.</summary>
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
