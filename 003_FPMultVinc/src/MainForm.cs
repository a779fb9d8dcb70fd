/*
 * Edits one multiple-employment record at a time through a RadarRegistroEditor tied to the grid.
 * Its MostraRegistros handler loads both payment tabs and enables OK and Cancel. OK calls
 * Recupera, whose handler gathers the tabs' payments into the record, then Grava, whose handler
 * saves it; it then reloads the grid and shows the saved record again. The employee list and
 * TerceiroBiz are loaded per company and serve only to show and sort names.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using WK.Radar;
using WK.Radar.Data;
using WK.Radar.Folha.Biz;
using WK.Radar.Folha.Objetos;
using WK.Radar.Objetos;
using WK.Radar.Windows;
using WK.Windows.Forms;

namespace FPMultVinc
{
    /// <summary>
    /// Multiple employments: the grid of employments (employees and self-employed) and, for the one
    /// chosen, the INSS paid by other companies, in one tab per kind of payment. OK saves the
    /// payments of the tabs in the employment.
    /// </summary>
    public class MainForm : RadarDataForm
    {
        private RadarRegistroEditor editor;
        private WKGrid wkGrid;
        private WKGridColumn vinculoGridColumn;
        private WKGridColumn nomeGridColumn;
        private WKTabControl recolhimentosTabControl;
        private TabPage empregadoTabPage;
        private TabPage autonomoTabPage;
        private RecolhimentoUserControl empregadoUserControl;
        private RecolhimentoUserControl autonomoUserControl;
        private Label acaoLabel;
        private Button okButton;
        private Button cancelarButton;

        /// <summary>
        /// Starts empty so name lookups find nothing, rather than failing, before a company is
        /// initialized.
        /// </summary>
        private List<Funcionario> funcionarios = new List<Funcionario>();
        /// <summary>
        /// Set only when a company is initialized; Nome reads self-employed names through it.
        /// </summary>
        private TerceiroBiz terceiroBiz;

        public MainForm()
        {
            editor = new RadarRegistroEditor();
            editor.RegistroType = typeof(MultiplosVinculos);
            InitializeComponent();
            Editor = editor;
            wkGrid.Editor = editor;
            editor.MostraRegistros += OnMostraRegistros;
            editor.RecuperaRegistros += OnRecuperaRegistros;
            editor.GravaRegistros += OnGravaRegistros;
            // The payment kind is set before CarregaValores, which uses it to pick the payments.
            empregadoUserControl.SetTipoRecolhimento(TipoRecolhimento.e_empregado);
            autonomoUserControl.SetTipoRecolhimento(TipoRecolhimento.e_autonomo);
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
            this.vinculoGridColumn = new WKGridColumn();
            this.nomeGridColumn = new WKGridColumn();
            this.recolhimentosTabControl = new WKTabControl();
            this.empregadoTabPage = new TabPage();
            this.autonomoTabPage = new TabPage();
            this.empregadoUserControl = new RecolhimentoUserControl();
            this.autonomoUserControl = new RecolhimentoUserControl();
            this.acaoLabel = new Label();
            this.okButton = new Button();
            this.cancelarButton = new Button();
            // 
            // wkGrid
            // 
            this.vinculoGridColumn.Text = "Vínculo";
            this.vinculoGridColumn.DefaultWidth = 70;
            this.nomeGridColumn.Text = "Nome";
            this.nomeGridColumn.DefaultWidth = 170;
            this.wkGrid.Columns.AddRange(new WKGridColumn[] { this.vinculoGridColumn, this.nomeGridColumn });
            this.wkGrid.Location = new System.Drawing.Point(8, 8);
            this.wkGrid.Name = "wkGrid";
            this.wkGrid.Size = new System.Drawing.Size(260, 488);
            this.wkGrid.LoadCellStyle += new LoadCellStyleEventHandler(this.wkGrid_LoadCellStyle);
            // 
            // recolhimentosTabControl
            // 
            this.empregadoUserControl.Dock = DockStyle.Fill;
            this.empregadoUserControl.Name = "empregadoUserControl";
            this.autonomoUserControl.Dock = DockStyle.Fill;
            this.autonomoUserControl.Name = "autonomoUserControl";
            this.empregadoTabPage.Text = "Empregado";
            this.empregadoTabPage.Controls.Add(this.empregadoUserControl);
            this.autonomoTabPage.Text = "Autônomo";
            this.autonomoTabPage.Controls.Add(this.autonomoUserControl);
            this.recolhimentosTabControl.Controls.AddRange(new Control[] { this.empregadoTabPage, this.autonomoTabPage });
            this.recolhimentosTabControl.Location = new System.Drawing.Point(276, 28);
            this.recolhimentosTabControl.Name = "recolhimentosTabControl";
            this.recolhimentosTabControl.Size = new System.Drawing.Size(684, 450);
            // 
            // acaoLabel, okButton, cancelarButton
            // 
            this.acaoLabel.Location = new System.Drawing.Point(276, 8);
            this.acaoLabel.Size = new System.Drawing.Size(400, 16);
            this.okButton.Location = new System.Drawing.Point(804, 484);
            this.okButton.Name = "okButton";
            this.okButton.Text = "OK";
            this.okButton.Click += new EventHandler(this.okButton_Click);
            this.cancelarButton.Location = new System.Drawing.Point(884, 484);
            this.cancelarButton.Name = "cancelarButton";
            this.cancelarButton.Text = "Cancelar";
            this.cancelarButton.Click += new EventHandler(this.cancelarButton_Click);
            // 
            // MainForm
            // 
            this.ClientSize = new System.Drawing.Size(968, 516);
            this.Controls.AddRange(new Control[] { this.wkGrid, this.acaoLabel, this.recolhimentosTabControl, this.okButton, this.cancelarButton });
            this.Name = "MainForm";
        }

        private void OnInicializouEmpresa(object sender, EmpresaEventArgs e)
        {
            funcionarios = FuncionarioDataService.Instance.Busca(e.Empresa, null).ToList();
            terceiroBiz = new TerceiroBiz(e.Empresa);
            // The grid sorts by name, so funcionarios and terceiroBiz must be filled before it
            // loads.
            CarregaVinculos();
            // With no employment chosen there are no payments to edit.
            foreach (RecolhimentoUserControl recolhimentos in new[] { empregadoUserControl, autonomoUserControl })
            {
                recolhimentos.LimpaValores();
                recolhimentos.SomenteLeitura(true);
            }
            // OK and Cancel stay off until an employment is shown, since there is no record for
            // them to act on.
            okButton.Enabled = cancelarButton.Enabled = false;
        }

        private void CarregaVinculos()
        {
            // Sorted by employment kind, then by the name Nome resolves; each name is computed
            // once per record as the sort key.
            wkGrid.DataSource = new Repositorio<MultiplosVinculos>(RadarInstance.EmpresaAtual).Busca()
                .OrderBy(v => v.TipoVinculo).ThenBy(Nome).ToList();
            wkGrid.Reload();
        }

        /// <summary>Name of the employment's employee (CLT) or third party (self-employed).</summary>
        private string Nome(MultiplosVinculos vinculo)
        {
            // CLT names come from the cached employee list; any other kind is read through
            // terceiroBiz on each call. A missing person gives an empty name.
            if (vinculo.TipoVinculo == TipoVinculo.e_clt)
            {
                Funcionario funcionario = funcionarios.Find(f => f.Id == vinculo.IdVinculo);
                return funcionario == null ? string.Empty : funcionario.Nome;
            }
            TerceiroBase terceiro = terceiroBiz.Le(vinculo.IdVinculo);
            return terceiro == null ? string.Empty : terceiro.Nome;
        }

        private void wkGrid_LoadCellStyle(object sender, LoadCellStyleEventArgs e)
        {
            MultiplosVinculos vinculo = (MultiplosVinculos)e.DataSource;
            if (e.Column == vinculoGridColumn)
            {
                // Every kind other than e_clt shows as Autônomo.
                e.Style.Text = vinculo.TipoVinculo == TipoVinculo.e_clt ? "CLT" : "Autônomo";
            }
            else if (e.Column == nomeGridColumn)
            {
                e.Style.Text = Nome(vinculo);
            }
        }

        private void OnMostraRegistros(object sender, RegistroEventArgs e)
        {
            // Only the first of the shown records is loaded into the tabs.
            MultiplosVinculos vinculo = (MultiplosVinculos)e.Registros[0].Editado;
            foreach (RecolhimentoUserControl recolhimentos in new[] { empregadoUserControl, autonomoUserControl })
            {
                recolhimentos.CarregaValores(vinculo);
                recolhimentos.SetPropriedadesControl(vinculo.TipoVinculo);
                recolhimentos.SomenteLeitura(false);
            }
            acaoLabel.Text = (vinculo.TipoVinculo == TipoVinculo.e_clt ? "Empregado: " : "Autônomo: ") + Nome(vinculo);
            okButton.Enabled = cancelarButton.Enabled = true;
        }

        private void OnRecuperaRegistros(object sender, RegistroEventArgs e)
        {
            MultiplosVinculos vinculo = (MultiplosVinculos)e.Registros[0].Editado;
            // The record's payments are replaced outright by the employee tab's list followed by
            // the self-employed tab's, so a payment absent from both tabs is dropped.
            vinculo.Recolhimentos = empregadoUserControl.Recolhimentos.Concat(autonomoUserControl.Recolhimentos).ToList();
        }

        private void OnGravaRegistros(object sender, RegistroEventArgs e)
        {
            // Saved in the current company, the same one CarregaVinculos reads from.
            new Repositorio<MultiplosVinculos>(RadarInstance.EmpresaAtual).Grava((MultiplosVinculos)e.Registros[0].Editado);
        }

        private void okButton_Click(object sender, EventArgs e)
        {
            editor.Recupera();
            editor.Grava();
            // Reloading refreshes the grid's rows after the save; then the edited record is shown
            // again so the tabs hold what was saved.
            CarregaVinculos();
            editor.EditaRegistros(editor.Selecionados.GetEditados());
        }

        private void cancelarButton_Click(object sender, EventArgs e)
        {
            // Redisplays the records as they were first read, discarding the tab edits.
            editor.EditaRegistros(editor.Selecionados.GetIniciais());
        }
    }
}
