using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using WK.Radar.Data;
using WK.Radar.Objetos;
using WK.Windows.Forms;

namespace WK.Radar.Windows
{
	/// <summary>
	/// Departments of the open company: the root and one node per department, rebuilt when the
	/// company is initialized. Choosing the root or a department fires that level's event.
	/// </summary>
	public class DepartamentoTreeView : WKTreeView
	{
		public DepartamentoTreeView()
		{
			HideSelection = false;
			RadarInstance.InicializouEmpresa += OnInicializouEmpresa;
		}

		/// <summary>Choosing a department also brings those of the nodes below it.</summary>
		public bool IncluirNodosFilhos { get; set; }

		public event TreeViewEventHandler SelecionouElementoRaiz;
		public event DepartamentoTreeViewEventHandler SelecionouDepartamento;

		void OnInicializouEmpresa(object sender, EmpresaEventArgs e)
		{
			BeginUpdate();
			Nodes.Clear();
			TreeNode raiz = Nodes.Add("Departamentos");
			foreach (Departamento departamento in new Repositorio<Departamento>(e.Empresa).Busca())
				raiz.Nodes.Add(departamento.Descricao).Tag = departamento;
			raiz.Expand();
			EndUpdate();
		}

		protected override void OnAfterSelect(TreeViewEventArgs e)
		{
			base.OnAfterSelect(e);
			if (e.Node == null) return;
			if (e.Node.Tag is Departamento)
			{
				if (SelecionouDepartamento != null) SelecionouDepartamento(this, new DepartamentoTreeViewEventArgs(Departamentos(e.Node).ToArray()));
			}
			else if (SelecionouElementoRaiz != null) SelecionouElementoRaiz(this, e);
		}

		IEnumerable<Departamento> Departamentos(TreeNode no)
		{
			yield return (Departamento)no.Tag;
			if (IncluirNodosFilhos)
				foreach (TreeNode filho in no.Nodes)
					foreach (Departamento departamento in Departamentos(filho)) yield return departamento;
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing) RadarInstance.InicializouEmpresa -= OnInicializouEmpresa;
			base.Dispose(disposing);
		}
	}
}
