/*
 * Fills the tree with the open company's employees each time RadarInstance raises
 * InicializouEmpresa, then turns each selection into one of two events: SelecionouFuncionario when
 * the node holds an employee, SelecionouElementoRaiz for any other node, such as the root.
 */
using System.Linq;
using System.Windows.Forms;
using WK.Radar.Data;
using WK.Radar.Objetos;
using WK.Windows.Forms;

namespace WK.Radar.Windows
{
	/// <summary>
	/// Employees of the open company, rebuilt when the company is initialized: the root and one
	/// node per employee ("code - name", or only what ExibirCodigo / ExibirNome ask for).
	/// </summary>
	public class FuncionarioTreeView : WKTreeView
	{
		public FuncionarioTreeView()
		{
			ExibirCodigo = true;
			ExibirNome = true;
			RadarInstance.InicializouEmpresa += OnInicializouEmpresa;
		}

		public bool ExibirCodigo { get; set; }

		public bool ExibirNome { get; set; }

		public TipoOrdenacaoTreeView Ordenar { get; set; }

		public event TreeViewEventHandler SelecionouElementoRaiz;
		public event FuncionarioTreeViewEventHandler SelecionouFuncionario;

		void OnInicializouEmpresa(object sender, EmpresaEventArgs e)
		{
			// BeginUpdate and EndUpdate keep the tree from repainting once per added node while it
			// is rebuilt.
			BeginUpdate();
			Nodes.Clear();
			TreeNode raiz = Nodes.Add(char.ToUpper(Funcionario.DescricaoTelaPlural[0]) + Funcionario.DescricaoTelaPlural.Substring(1));
			var funcionarios = new Repositorio<Funcionario>(e.Empresa).Busca();
			// Only Nome sorts by name; any other Ordenar value sorts by Codigo.
			foreach (Funcionario f in Ordenar == TipoOrdenacaoTreeView.Nome ? funcionarios.OrderBy(f => f.Nome) : funcionarios.OrderBy(f => f.Codigo))
			{
				// When both flags are equal, whether both on or both off, the text is "code -
				// name"; for example, code 12 and name Ana give "12 - Ana".
				string texto = ExibirCodigo == ExibirNome ? f.Codigo + " - " + f.Nome : ExibirCodigo ? f.Codigo.ToString() : f.Nome;
				// The Tag keeps the Funcionario, which is how OnAfterSelect tells employee nodes
				// from the root.
				raiz.Nodes.Add(texto).Tag = f;
			}
			raiz.Expand();
			EndUpdate();
		}

		protected override void OnAfterSelect(TreeViewEventArgs e)
		{
			base.OnAfterSelect(e);
			if (e.Node == null) return;
			if (e.Node.Tag is Funcionario)
			{
				if (SelecionouFuncionario != null) SelecionouFuncionario(this, new FuncionarioTreeViewEventArgs((Funcionario)e.Node.Tag));
			}
			else if (SelecionouElementoRaiz != null) SelecionouElementoRaiz(this, e);
		}

		protected override void Dispose(bool disposing)
		{
			// Removing the handler stops the RadarInstance event from keeping this disposed
			// control referenced and calling into it.
			if (disposing) RadarInstance.InicializouEmpresa -= OnInicializouEmpresa;
			base.Dispose(disposing);
		}
	}
}
