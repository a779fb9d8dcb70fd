using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using WK.Radar.Folha.Objetos;
using WK.Windows.Forms;

namespace WK.Radar.Folha.Windows.FuncionarioUserControl
{
	/// <summary>
	/// The list of dependents (one name per row). After SetTipoContribuintes, the dependents are those
	/// of the individual contributor shown; the screen reads them back from ContribuinteIndividual.
	/// </summary>
	public class DependentesUserControl : DataUserControl
	{
		readonly DataGridView grade = new DataGridView { Name = "dependentesGrid", Dock = DockStyle.Fill, RowHeadersVisible = false };
		readonly BindingList<Dependente> dependentes = new BindingList<Dependente>();
		bool contribuintes;

		public DependentesUserControl()
		{
			grade.AutoGenerateColumns = false;
			grade.Columns.Add(new DataGridViewTextBoxColumn { DataPropertyName = "Nome", HeaderText = "Nome", Width = 300 });
			grade.DataSource = dependentes;
			Controls.Add(grade);
		}

		public TipoDependente TipoDependentes { get; set; }

		/// <summary>Makes the list hold the individual contributors' dependents.</summary>
		public void SetTipoContribuintes()
		{
			contribuintes = true;
		}

		public override void OnMostraRegistros(RegistroEventArgs e)
		{
			dependentes.Clear();
			ContribuinteIndividual contribuinte = e.Registros[0].Editado as ContribuinteIndividual;
			if (contribuintes && contribuinte != null)
				foreach (Dependente dependente in contribuinte.GetDependentes()) dependentes.Add(dependente);
		}

		public override void HabilitarItensEditors(bool habilitar)
		{
			grade.ReadOnly = !habilitar;
			grade.AllowUserToAddRows = habilitar;
			grade.AllowUserToDeleteRows = habilitar;
		}

		/// <summary>A contributor with the list's dependents (those with a blank name are left out).</summary>
		public ContribuinteIndividual ContribuinteIndividual
		{
			get
			{
				ContribuinteIndividual contribuinte = new ContribuinteIndividual();
				contribuinte.AdicionaDependente(dependentes.Where(d => !string.IsNullOrWhiteSpace(d.Nome)));
				return contribuinte;
			}
		}
	}
}
