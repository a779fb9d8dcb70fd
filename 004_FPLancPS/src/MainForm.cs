/*
 * Edits health plan entries through LctoPSRegistroEditor. The grid is tied to the editor;
 * OnMostraRegistros fills the fields and the dependants control, and OnRecuperaRegistros copies
 * the fields back before Grava. The mostrando flag marks when the code itself fills the fields, so
 * the combo and value handlers leave the dependants' values alone. At company start and after a
 * save the editor returns to inclusion, and OK saves only when both combos pass validation.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using WK;
using WK.Radar;
using WK.Radar.Data;
using WK.Radar.Folha.Objetos;
using WK.Radar.Folha.Objetos.DIRF;
using WK.Radar.Objetos;
using WK.Radar.Windows;
using WK.Windows.Forms;
using WK.Windows.Forms.Validators;

namespace FPLancPS
{
  /// <summary>
  /// Health plan entries: the grid of entries by year and employee and, beside it, the entry being
  /// edited with each dependant's share of the employee's value.
  /// </summary>
  public class MainForm : RadarDataForm
  {
    private LctoPSRegistroEditor editor;
    private WKGrid wkGrid;
    private WKGridColumn anoGridColumn;
    private WKGridColumn empregadoGridColumn;
    private WKGridColumn operadoraGridColumn;
    private WKGridColumn valorGridColumn;
    private Panel dataPanel;
    private Label acaoLabel;
    private NumericUpDown anoNumericUpDown;
    private WKComboBox empregadoComboBox;
    private WKComboBox operadoraComboBox;
    private WKValorTextBox valorTextBox;
    private ValorDependenteUserControl valorDependenteUserControl;
    private Label totalLabel;
    private Button incluirButton;
    private Button okButton;
    private Button excluirButton;
    private Button cancelarButton;
    private FormValidator formValidator;
    private RequiredFieldValidator empregadoValidator;
    private RequiredFieldValidator operadoraValidator;

    private List<Funcionario> funcionarios = new List<Funcionario>();
    private List<Terceiro> operadoras = new List<Terceiro>();

    /// <summary>The entry being edited; the control edits its own list of dependants.</summary>
    private LancamentoPlanoSaude lancamento;

    /// <summary>True while the screen shows an entry (the user is not changing the fields).</summary>
    private bool mostrando;

    public MainForm()
    {
      editor = new LctoPSRegistroEditor();
      InitializeComponent();
      Editor = editor;
      AcaoLabel = acaoLabel;
      wkGrid.Editor = editor;
      editor.MostraRegistros += OnMostraRegistros;
      editor.RecuperaRegistros += OnRecuperaRegistros;
      // The total is rewritten whenever the dependants control reports a change.
      valorDependenteUserControl.AtualizouRegistro += MostraTotal;
      RadarInstance.InicializouEmpresa += OnInicializouEmpresa;
    }

    protected override void Dispose(bool disposing)
    {
      if (disposing)
      {
        RadarInstance.InicializouEmpresa -= OnInicializouEmpresa;
        editor.Dispose();
      }
      base.Dispose(disposing);
    }

    private void InitializeComponent()
    {
      this.wkGrid = new WKGrid();
      this.anoGridColumn = new WKGridColumn();
      this.empregadoGridColumn = new WKGridColumn();
      this.operadoraGridColumn = new WKGridColumn();
      this.valorGridColumn = new WKGridColumn();
      this.dataPanel = new Panel();
      this.acaoLabel = new Label();
      this.anoNumericUpDown = new NumericUpDown();
      this.empregadoComboBox = new WKComboBox();
      this.operadoraComboBox = new WKComboBox();
      this.valorTextBox = new WKValorTextBox();
      this.valorDependenteUserControl = new ValorDependenteUserControl();
      this.totalLabel = new Label();
      this.incluirButton = new Button();
      this.okButton = new Button();
      this.excluirButton = new Button();
      this.cancelarButton = new Button();
      this.formValidator = new FormValidator();
      this.empregadoValidator = new RequiredFieldValidator();
      this.operadoraValidator = new RequiredFieldValidator();
      // 
      // wkGrid
      // 
      this.anoGridColumn.MappingName = "Ano";
      this.anoGridColumn.Text = "Ano";
      this.anoGridColumn.DefaultWidth = 50;
      this.empregadoGridColumn.Text = "Empregado";
      this.empregadoGridColumn.DefaultWidth = 140;
      this.operadoraGridColumn.Text = "Operadora";
      this.operadoraGridColumn.DefaultWidth = 120;
      this.valorGridColumn.MappingName = "Valor";
      this.valorGridColumn.Text = "Valor";
      this.valorGridColumn.DefaultWidth = 80;
      this.wkGrid.Columns.AddRange(new WKGridColumn[] { this.anoGridColumn, this.empregadoGridColumn, this.operadoraGridColumn, this.valorGridColumn });
      this.wkGrid.Location = new System.Drawing.Point(8, 8);
      this.wkGrid.Name = "wkGrid";
      this.wkGrid.Size = new System.Drawing.Size(400, 360);
      this.wkGrid.LoadCellStyle += new LoadCellStyleEventHandler(this.wkGrid_LoadCellStyle);
      // 
      // dataPanel
      // 
      this.acaoLabel.Location = new System.Drawing.Point(8, 8);
      this.acaoLabel.Size = new System.Drawing.Size(200, 16);
      this.anoNumericUpDown.Location = new System.Drawing.Point(130, 32);
      this.anoNumericUpDown.Minimum = 1900;
      this.anoNumericUpDown.Maximum = 2999;
      this.anoNumericUpDown.Name = "anoNumericUpDown";
      this.anoNumericUpDown.Size = new System.Drawing.Size(70, 20);
      this.empregadoComboBox.DisplayMember = "Nome";
      this.empregadoComboBox.DropDownStyle = ComboBoxStyle.DropDownList;
      this.empregadoComboBox.Location = new System.Drawing.Point(130, 60);
      this.empregadoComboBox.Name = "empregadoComboBox";
      this.empregadoComboBox.Size = new System.Drawing.Size(315, 21);
      this.empregadoComboBox.SelectedIndexChanged += new EventHandler(this.empregadoComboBox_SelectedIndexChanged);
      this.operadoraComboBox.DisplayMember = "Nome";
      this.operadoraComboBox.DropDownStyle = ComboBoxStyle.DropDownList;
      this.operadoraComboBox.Location = new System.Drawing.Point(130, 88);
      this.operadoraComboBox.Name = "operadoraComboBox";
      this.operadoraComboBox.Size = new System.Drawing.Size(315, 21);
      this.valorTextBox.TipoValor = TipoValor.Moeda;
      this.valorTextBox.Location = new System.Drawing.Point(130, 116);
      this.valorTextBox.Name = "valorTextBox";
      this.valorTextBox.Size = new System.Drawing.Size(100, 20);
      this.valorTextBox.TextChanged += new EventHandler(this.valorTextBox_TextChanged);
      this.valorDependenteUserControl.Location = new System.Drawing.Point(4, 144);
      this.valorDependenteUserControl.Name = "valorDependenteUserControl";
      this.totalLabel.Location = new System.Drawing.Point(8, 300);
      this.totalLabel.Size = new System.Drawing.Size(300, 16);
      this.incluirButton.Location = new System.Drawing.Point(8, 330);
      this.incluirButton.Name = "incluirButton";
      this.incluirButton.Text = "Incluir";
      this.incluirButton.Click += new EventHandler(this.incluirButton_Click);
      this.okButton.Location = new System.Drawing.Point(90, 330);
      this.okButton.Name = "okButton";
      this.okButton.Text = "OK";
      this.okButton.Click += new EventHandler(this.okButton_Click);
      this.excluirButton.Location = new System.Drawing.Point(170, 330);
      this.excluirButton.Name = "excluirButton";
      this.excluirButton.Text = "Excluir";
      this.excluirButton.Click += new EventHandler(this.excluirButton_Click);
      this.cancelarButton.Location = new System.Drawing.Point(250, 330);
      this.cancelarButton.Name = "cancelarButton";
      this.cancelarButton.Text = "Cancelar";
      this.cancelarButton.Click += new EventHandler(this.cancelarButton_Click);
      this.dataPanel.Controls.AddRange(new Control[] {
        this.acaoLabel,
        new Label { Text = "Ano:", Location = new System.Drawing.Point(8, 35), AutoSize = true },
        this.anoNumericUpDown,
        new Label { Text = "Empregado:", Location = new System.Drawing.Point(8, 63), AutoSize = true },
        this.empregadoComboBox,
        new Label { Text = "Operadora:", Location = new System.Drawing.Point(8, 91), AutoSize = true },
        this.operadoraComboBox,
        new Label { Text = "Valor do empregado:", Location = new System.Drawing.Point(8, 119), AutoSize = true },
        this.valorTextBox, this.valorDependenteUserControl, this.totalLabel,
        this.incluirButton, this.okButton, this.excluirButton, this.cancelarButton });
      this.dataPanel.Location = new System.Drawing.Point(416, 8);
      this.dataPanel.Name = "dataPanel";
      this.dataPanel.Size = new System.Drawing.Size(456, 360);
      // 
      // formValidator
      // 
      this.empregadoValidator.ControlToValidate = this.empregadoComboBox;
      this.empregadoValidator.ErrorMessage = "O empregado deve ser informado.";
      this.operadoraValidator.ControlToValidate = this.operadoraComboBox;
      this.operadoraValidator.ErrorMessage = "A operadora do plano de saúde deve ser informada.";
      this.formValidator.Validators.AddRange(new BaseValidator[] { this.empregadoValidator, this.operadoraValidator });
      // 
      // MainForm
      // 
      this.ClientSize = new System.Drawing.Size(880, 376);
      this.Controls.AddRange(new Control[] { this.wkGrid, this.dataPanel });
      this.Name = "MainForm";
    }

    private void OnInicializouEmpresa(object sender, EmpresaEventArgs e)
    {
      // Both lists are ordered by name and back the combos and the grid's name columns.
      funcionarios = FuncionarioDataService.Instance.Busca(e.Empresa, null).OrderBy(f => f.Nome).ToList();
      operadoras = editor.TerceiroBiz.Busca().OrderBy(t => t.Nome).ToList();
      empregadoComboBox.Items.Clear();
      empregadoComboBox.Items.AddRange(funcionarios.ToArray());
      operadoraComboBox.Items.Clear();
      operadoraComboBox.Items.AddRange(operadoras.ToArray());
      // Entries load after the employees because their sort uses employee names; then the editor
      // starts inclusion.
      CarregaLancamentos();
      editor.OnInclusao();
    }

    /// <summary>The company's entries, ordered by year and employee name.</summary>
    private void CarregaLancamentos()
    {
      // Example: entries (2023, B), (2022, C), (2023, A) list as 2022 C, 2023 A, 2023 B; an
      // employee not in the list sorts as an empty name, first in its year.
      wkGrid.DataSource = editor.LancamentoPlanoSaudeBiz.Busca()
        .OrderBy(l => l.Ano).ThenBy(l => NomeFuncionario(l.IdFuncionario)).ToList();
      wkGrid.Reload();
    }

    private string NomeFuncionario(uint id)
    {
      Funcionario funcionario = funcionarios.Find(f => f.Id == id);
      return funcionario == null ? string.Empty : funcionario.Nome;
    }

    private void wkGrid_LoadCellStyle(object sender, LoadCellStyleEventArgs e)
    {
      LancamentoPlanoSaude lanc = (LancamentoPlanoSaude)e.DataSource;
      if (e.Column == empregadoGridColumn)
      {
        e.Style.Text = NomeFuncionario(lanc.IdFuncionario);
      }
      else if (e.Column == operadoraGridColumn)
      {
        Terceiro operadora = operadoras.Find(t => t.Id == lanc.IdTerceiro);
        e.Style.Text = operadora == null ? string.Empty : operadora.Nome;
      }
    }

    private void OnMostraRegistros(object sender, RegistroEventArgs e)
    {
      lancamento = (LancamentoPlanoSaude)e.Registros[0].Editado;
      mostrando = true;
      // Year 0 becomes the current year; assigning 0 directly would throw, since the box only
      // accepts 1900 to 2999.
      anoNumericUpDown.Value = lancamento.Ano == 0 ? DateTime.Today.Year : lancamento.Ano;
      // An id not in the lists makes Find return null, which clears that combo's selection.
      empregadoComboBox.SelectedItem = funcionarios.Find(f => f.Id == lancamento.IdFuncionario);
      operadoraComboBox.SelectedItem = operadoras.Find(t => t.Id == lancamento.IdTerceiro);
      // Fields are set while mostrando is true, so their change handlers do not clear or reset the
      // dependants' values.
      valorTextBox.Valor = lancamento.Valor;
      mostrando = false;
      // The control edits the entry's own list.
      valorDependenteUserControl.SetValores(lancamento.Valor, lancamento.ValoresDependentes);
      valorDependenteUserControl.OnMostraRegistros(e);
      MostraTotal();
    }

    private void OnRecuperaRegistros(object sender, RegistroEventArgs e)
    {
      LancamentoPlanoSaude lanc = (LancamentoPlanoSaude)e.Registros[0].Editado;
      lanc.Ano = (int)anoNumericUpDown.Value;
      // These casts need both combos chosen; OK only calls Recupera after formValidator passes,
      // and its required validators cover both combos.
      lanc.IdFuncionario = ((Funcionario)empregadoComboBox.SelectedItem).Id;
      lanc.IdTerceiro = ((Terceiro)operadoraComboBox.SelectedItem).Id;
      lanc.Valor = valorTextBox.Valor;
    }

    private void empregadoComboBox_SelectedIndexChanged(object sender, EventArgs e)
    {
      Funcionario funcionario = empregadoComboBox.SelectedItem as Funcionario;
      // With no employee chosen the control keeps the previous employee.
      if (funcionario != null)
      {
        valorDependenteUserControl.SetFuncionario(funcionario);
      }
      // Another employee's dependants do not apply to this one.
      if (!mostrando)
      {
        valorDependenteUserControl.LimpaValores();
        MostraTotal();
      }
    }

    private void valorTextBox_TextChanged(object sender, EventArgs e)
    {
      // The employee's value caps the sum of the dependants.
      if (!mostrando && lancamento != null)
      {
        // The same list is passed back with the new cap.
        valorDependenteUserControl.SetValores(valorTextBox.Valor, lancamento.ValoresDependentes);
      }
    }

    private void MostraTotal()
    {
      // Example: dependant values 120.50 and 79.50 give 200.00, written with N2 in the current
      // culture's separators.
      totalLabel.Text = "Total dos dependentes: " + lancamento.ValoresDependentes.Sum(v => v.Valor).ToString("N2");
    }

    private void incluirButton_Click(object sender, EventArgs e)
    {
      editor.OnInclusao();
    }

    private void okButton_Click(object sender, EventArgs e)
    {
      // Invalid input saves nothing; after a save the grid is reloaded so the entry appears in
      // order, and the editor returns to inclusion.
      if (formValidator.IsValid)
      {
        editor.Recupera();
        editor.Grava();
        CarregaLancamentos();
        editor.OnInclusao();
      }
    }

    private void excluirButton_Click(object sender, EventArgs e)
    {
      // A new entry has nothing to delete; the grid reloads only when Exclui reports a deletion.
      if (!editor.EmInclusao && editor.Exclui())
      {
        CarregaLancamentos();
      }
    }

    private void cancelarButton_Click(object sender, EventArgs e)
    {
      // Cancelling a new entry restarts inclusion; otherwise the entry is shown again as first
      // read.
      if (editor.EmInclusao)
        editor.OnInclusao();
      else
        editor.EditaRegistros(editor.Selecionados.GetIniciais());
    }
  }
}
