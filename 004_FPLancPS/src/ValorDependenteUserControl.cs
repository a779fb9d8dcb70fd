/*
 * Panel for listing, adding, changing and removing per-dependent amounts, with the employee's
 * dependents offered by name in a combo box. SetFuncionario fills the combo from the employee's
 * payroll info, and SetValores supplies the limit and the list to edit. The list is edited in
 * place, so the caller sees every change. An ItensEditor wires the three buttons and the grid and
 * routes each action to dependenteEditor_Acao. That handler loads the inputs, reads them back into
 * an item, validates and checks the limit, then updates the list, refreshes the grid and raises
 * AtualizouRegistro.
 */
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using WK;
using WK.Radar;
using WK.Radar.Folha.Biz;
using WK.Radar.Folha.Objetos;
using WK.Radar.Folha.Objetos.DIRF;
using WK.Radar.Objetos;
using WK.Windows.Forms;
using WK.Windows.Forms.Validators;

namespace FPLancPS
{
  public partial class ValorDependenteUserControl : DataUserControl
  {
    protected ItensEditor dependenteEditor;
    protected FuncionarioFolhaInformacaoAdicional infoFP;
    public event AtualizouRegistro AtualizouRegistro;
    private decimal limite;
    private List<ValorDependentePlanoSaude> valoresDependentes;

    public ValorDependenteUserControl()
    {
      InitializeComponent();
      dependenteEditor = new ItensEditor(typeof (ValorDependentePlanoSaude));
      dependenteEditor.AdicionarButton = adicionarButton;
      dependenteEditor.AlterarButton = alterarButton;
      dependenteEditor.RemoverButton = removerButton;
      dependenteEditor.Grid = dependentesGrid;

      // Every load, read, add, change and delete step comes back through this one handler.
      dependenteEditor.Acao += dependenteEditor_Acao;
      valorTextBox.TipoValor = TipoValor.Moeda;
    }

    public void LimpaValores()
    {
      // limite keeps the value from the last SetValores call.
      // Empties the list kept by SetValores, so later edits still reach the caller's list.
      if (valoresDependentes == null) valoresDependentes = new List<ValorDependentePlanoSaude>();
      valoresDependentes.Clear();
      CarregaValores();
    }

    public void SetFuncionario(Funcionario funcionario)
    {
      // infoFP stays null when the employee has no payroll info of this type; both GetDependente
      // helpers then return null.
      infoFP = funcionario.GetInformacaoAdicional(Modulo.FolhaPagamento) as FuncionarioFolhaInformacaoAdicional;

      if (infoFP != null)
      {
        Dependente[] dependentes = infoFP.GetDependentes();

        // With no dependent array, the combo keeps its previous items.
        if (dependentes != null)
        {
          dependenteComboBox.Items.Clear();
          // The empty first entry lets the combo show no dependent; the custom validator rejects
          // that empty text.
          dependenteComboBox.Items.Add(string.Empty);

          foreach (Dependente d in dependentes)
          {
            dependenteComboBox.Items.Add(d.Nome);
          }
        }
      }
    }

    public void SetValores(decimal valorLimite, List<ValorDependentePlanoSaude> valores)
    {
      this.limite = valorLimite;
      // Kept by reference, not copied, so adds and removals below change the caller's list
      // directly.
      this.valoresDependentes = valores;
      CarregaValores();
    }

    private Dependente GetDependente(string nome)
    {
      if (infoFP != null)
      {
        return infoFP.GetDependente(nome);
      }
      return null;
    }

    private Dependente GetDependente(int id)
    {
      if (infoFP != null)
      {
        return infoFP.GetDependente(id);
      }
      return null;
    }

    private void dependenteEditor_Acao(object sender, ItensEditorEventArgs e)
    {
      ValorDependentePlanoSaude valor = (ValorDependentePlanoSaude)e.ObjetoEmEdicao;

      switch (e.Acao)
      {
        // Loads the chosen item into the inputs; the combo is cleared when the stored id matches
        // no dependent.
        case TipoAcaoItensEditor.Alterando:
          Dependente d = GetDependente(valor.Id);

          if (d != null)
          {
            dependenteComboBox.SelectedItem = d.Nome;
          }
          else
          {
            dependenteComboBox.SelectedIndex = -1;
          }

          valorTextBox.Valor = valor.Valor;
          // Focus moves to the combo only when the action came from a button.
          if (e.ControleOrigem is Button)
          {
            ((DataForm) FindForm()).SetFocusIn(dependenteComboBox);
          }

          break;
        case TipoAcaoItensEditor.Obtendo:
          // If the combo text matches no dependent, the item keeps its previous id and value.
          Dependente dep = GetDependente(dependenteComboBox.Text);
          if (dep != null)
          {
            valor.Id = dep.Id;
            valor.Valor = Conversao.ParaDecimal(valorTextBox.Text, 0);
          }
          break;
        case TipoAcaoItensEditor.Adicionando:
        case TipoAcaoItensEditor.Alterar:
          try
          {
            // The form validator holds only the custom validator below; VerificaLimiteValores
            // throws on a duplicate dependent or exceeded limit, which the catch shows as a
            // warning.
            if (dependentesFormValidator.IsValid && VerificaLimiteValores(e.ItemIndex, valor.Id))
            {
              if (e.Acao == TipoAcaoItensEditor.Adicionando)
              {
                valoresDependentes.Add(valor);
              }
              else
              {
                // ItemIndex is the item's position in the list, since the grid is bound to a copy
                // in the same order.
                valoresDependentes[e.ItemIndex] = valor;
              }
              // ToList gives the grid a fresh copy rather than the list being edited.
              dependentesGrid.DataSource = valoresDependentes.ToList();
              dependentesGrid.Reload();
              // Scrolls to the last row so a newly added item is visible.
              dependentesGrid.GridControl.ScrollCellInView(dependentesGrid.RowCount, 1);
              dependenteEditor.OnInclusao();

              if (AtualizouRegistro != null)
              {
                AtualizouRegistro();
              }
            }
          }
          catch (WKConsistenciaException ex)
          {
            ((BaseForm)FindForm()).MessageBox(ex.Message, "Não foi possível adicionar o dependente", MessageBoxIcon.Warning, MessageBoxButtons.OK);
          }
          break;
        case TipoAcaoItensEditor.Excluindo:
          try
          {
            // Remove matches by Equals; if nothing matches, the list is unchanged but
            // AtualizouRegistro is still raised.
            valoresDependentes.Remove(valor);
            dependentesGrid.DataSource = valoresDependentes.ToList();
            dependentesGrid.Reload();

            if (AtualizouRegistro != null)
            {
              AtualizouRegistro();
            }
          }
          catch (WKConsistenciaException ex)
          {
            ((BaseForm)FindForm()).MessageBox(ex.Message, "Não foi possível remover o dependente", MessageBoxIcon.Stop, MessageBoxButtons.OK);
          }

          // Runs whether or not the removal succeeded.
          dependenteEditor.OnInclusao();
          break;
      }
    }

    /// <summary>
    /// valoresDependentes must already be set by SetValores or LimpaValores, or CarregaValores has
    /// no list to copy.
    /// </summary>
    public override void OnMostraRegistros(RegistroEventArgs e)
    {
      CarregaValores();
    }

    private void CarregaValores()
    {
      dependenteEditor.OnInclusao();
      dependentesGrid.DataSource = valoresDependentes.ToList();
      dependentesGrid.Reload();
    }

    private void competenciasGrid_LoadCellStyle(object sender, LoadCellStyleEventArgs e)
    {
      // No styling is applied while no company is open.
      if (RadarInstance.TemEmpresaAberta)
      {
        ValorDependentePlanoSaude valor = e.DataSource as ValorDependentePlanoSaude;

        // Rows with no item or id 0 show "Não encontrado" in red in every column.
        if (valor == null || valor.Id == 0)
        {
          e.Style.TextColor = Color.Red;
          e.Style.Text = "Não encontrado";
          return;
        }

        // This column has no mapping, so its text comes from the id lookup; an unmatched id leaves
        // the cell text unchanged.
        if (e.Column == dependenteGridColumn)
        {
          Dependente d = GetDependente(valor.Id);

          if (d != null)
          {
            e.Style.Text = d.Nome;
          }
        }
      }
    }

    private bool VerificaLimiteValores(int itemIndex, int idDependente)
    {
      // The total starts with the amount being entered. Example: limit 300, other items 100 and
      // 150, new 60 gives 310 > 300 and throws; with 50 the total is exactly 300 and passes.
      decimal totalAteAgora = valorTextBox.Valor;

      for (int i = 0; i < valoresDependentes.Count; i++)
      {
        // Skipping itemIndex leaves out the item being changed, so its old value is not counted
        // and its own id is not reported as a duplicate.
        if (i != itemIndex)
        {
          if (valoresDependentes[i].Id == idDependente)
          {
            throw new WKConsistenciaException("Valor para este dependente já existente.");
          }

          totalAteAgora += valoresDependentes[i].Valor;
        }
      }

      if (totalAteAgora > limite)
      {
        throw new WKConsistenciaException("Valor do dependente não pode ultrapassar o valor do empregado.");
      }

      // Never returns false; a failure is reported only through the exception.
      return true;
    }

    private void valorDependenteCustomValidator_CustomValidation(object sender, CustomValidationEventArgs e)
    {
      // Both checks run; when both fail, the dependent message and control win because they are
      // set last.
      if (valorTextBox.Valor == 0)
      {
        e.IsValid = false;
        e.ErrorMessage = "Valor do dependente deve ser informado.";
        // Switching ControlToValidate points the error at the input that failed.
        valorDependenteCustomValidator.ControlToValidate = valorTextBox;
      }
      if (dependenteComboBox.Text == string.Empty)
      {
        e.IsValid = false;
        e.ErrorMessage = "O dependente deve ser informado.";
        valorDependenteCustomValidator.ControlToValidate = dependenteComboBox;
      }
    }
  }
}
