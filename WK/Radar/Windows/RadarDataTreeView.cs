/*
 * Builds a navigable date tree whose level is encoded in each node's Tag type: an int for a year,
 * a MesAno for a month and a DateTime for a day. SetPeriodo must run first to fill the tree, and
 * Ordenacao is read at build time. Day nodes are created lazily through a placeholder child, and
 * OnAfterSelect maps the Tag type back to the matching event.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using WK.Radar.Objetos;
using WK.Windows.Forms;

namespace WK.Radar.Windows
{
	/// <summary>
	/// Date tree: the root (RootName), the years of the period, the months of each year and, with
	/// MostrarData, the days of each month (created when the month is expanded). Choosing a node
	/// fires the event of its level.
	/// </summary>
	public class RadarDataTreeView : WKTreeView
	{
		public RadarDataTreeView()
		{
			MostrarData = true;
			RootName = "Datas";
		}

		public string RootName { get; set; }

		/// <summary>Shows the days under the months.</summary>
		public bool MostrarData { get; set; }

		public TipoOrdenacao Ordenacao { get; set; }

		PeriodosEmpresarial periodosEmpresarial;

		/// <summary>Business system periods: months already posted to accounting are greyed.</summary>
		public PeriodosEmpresarial PeriodosEmpresarial
		{
			get { return periodosEmpresarial; }
			set
			{
				periodosEmpresarial = value;
				// The greying is applied here only, and only to the months already built; Nodes[0]
				// is the root.
				if (Nodes.Count == 0) return;
				foreach (TreeNode ano in Nodes[0].Nodes)
					foreach (TreeNode mes in ano.Nodes)
						mes.ForeColor = value != null && (MesAno)mes.Tag <= value.MesAnoBloqueioIntegracao ? SystemColors.GrayText : SystemColors.WindowText;
			}
		}

		public event TreeViewEventHandler SelecionouElementoRaiz;
		public event DataTreeViewAnoEventHandler SelecionouAno;
		public event DataTreeViewMesAnoEventHandler SelecionouMesAno;
		public event DataTreeViewDataEventHandler SelecionouData;

		/// <summary>Rebuilds the tree with the months from inicio to fim.</summary>
		public void SetPeriodo(MesAno inicio, MesAno fim)
		{
			BeginUpdate();
			Nodes.Clear();
			TreeNode raiz = Nodes.Add(RootName);
			bool decrescente = Ordenacao == TipoOrdenacao.Decrescente;
			// With inicio 11/2020 and fim 2/2021, ascending gives 2020 (11, 12) then 2021 (1, 2);
			// descending reverses both the years and the months.
			for (int ano = decrescente ? fim.Ano : inicio.Ano; decrescente ? ano >= inicio.Ano : ano <= fim.Ano; ano += decrescente ? -1 : 1)
			{
				TreeNode noAno = raiz.Nodes.Add(ano.ToString());
				noAno.Tag = ano;
				// Only the first and last years are clipped to the period; any year in between
				// gets months 1 to 12.
				int primeiro = ano == inicio.Ano ? inicio.Mes : 1, ultimo = ano == fim.Ano ? fim.Mes : 12;
				for (int mes = decrescente ? ultimo : primeiro; decrescente ? mes >= primeiro : mes <= ultimo; mes += decrescente ? -1 : 1)
				{
					MesAno mesAno = new MesAno(mes, ano);
					TreeNode noMes = noAno.Nodes.Add(mesAno.ToString());
					noMes.Tag = mesAno;
					// The empty child has a null Tag, so the month shows as expandable until
					// OnBeforeExpand replaces it.
					if (MostrarData) noMes.Nodes.Add(string.Empty);
				}
			}
			raiz.Expand();
			EndUpdate();
		}

		protected override void OnBeforeExpand(TreeViewCancelEventArgs e)
		{
			// A single untagged child marks the placeholder, so the days are built on the first
			// expansion only.
			if (e.Node.Tag is MesAno && e.Node.Nodes.Count == 1 && e.Node.Nodes[0].Tag == null)
			{
				MesAno mesAno = (MesAno)e.Node.Tag;
				e.Node.Nodes.Clear();
				int dias = DateTime.DaysInMonth(mesAno.Ano, mesAno.Mes);
				bool decrescente = Ordenacao == TipoOrdenacao.Decrescente;
				for (int i = 0; i < dias; i++)
				{
					// In a 30-day month in descending order, i = 0 gives day 30.
					DateTime data = new DateTime(mesAno.Ano, mesAno.Mes, decrescente ? dias - i : i + 1);
					e.Node.Nodes.Add(data.ToShortDateString()).Tag = data;
				}
			}
			base.OnBeforeExpand(e);
		}

		protected override void OnAfterSelect(TreeViewEventArgs e)
		{
			base.OnAfterSelect(e);
			if (e.Node == null) return;
			// A node with no parent is the root; the placeholder's null Tag matches no branch and
			// fires nothing.
			if (e.Node.Parent == null)
			{
				if (SelecionouElementoRaiz != null) SelecionouElementoRaiz(this, e);
			}
			else if (e.Node.Tag is int)
			{
				if (SelecionouAno != null) SelecionouAno(this, new AnoSelecionadoEventArgs((int)e.Node.Tag));
			}
			else if (e.Node.Tag is MesAno)
			{
				if (SelecionouMesAno != null) SelecionouMesAno(this, new MesAnoSelecionadoEventArgs((MesAno)e.Node.Tag));
			}
			else if (e.Node.Tag is DateTime)
			{
				if (SelecionouData != null) SelecionouData(this, new DataSelecionadaEventArgs((DateTime)e.Node.Tag));
			}
		}
	}
}
