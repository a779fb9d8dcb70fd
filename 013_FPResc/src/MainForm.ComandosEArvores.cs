/*
 * Drives the termination (rescisão) edit form. When an employee is chosen, the form rejects
 * employees flagged by the transfer check, opens any existing termination for editing, and sets
 * the reason filter from the branch's FPAS code. A toolbar command switches between normal
 * termination and value composition. Date and employee tree selections reload the grid through
 * Editor.MostraRescisoesData, then SetDataSourceFiltro, then wkGrid.Reload, and OnLoadCellStyle
 * fills each cell from employee and branch records. Validators check dates against the movement
 * period and lock month from RescisaoBiz, and the notice-period methods work out notice days.
 * Fields such as tipoRescisao, verbaRescisoriaAtual, diasAvisoPrevio and estaMostrandoRegistro
 * carry state between these handlers.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using WK;
using WK.Windows.Forms;
using WK.Windows.Forms.Grid;
using WK.Windows.Forms.Validators;

using WK.Radar;
using WK.Radar.Objetos;
using WK.Radar.Windows;
using WK.Radar.Folha.Windows;
using WK.Radar.Biz;
using WK.Radar.Folha.Biz;
using WK.Radar.Folha.Objetos;
using WK.Windows;

namespace FPResc
{
    public partial class MainForm : RadarDataFormFiltro<Rescisao>
    {
        private void funcionarioTextBox_RegistroChanged(object sender, System.EventArgs e)
        {
            // The lookup runs only for a real employee id typed by the user. While
            // estaMostrandoRegistro is set, the change comes from the form loading a record, and
            // reopening that record would loop back into the editor.
            if (funcionarioTextBox.IdFuncionario != 0 &&
                !estaMostrandoRegistro)
            {
                // Clears the cached severance item so SetaQuantidadeDiasAvisoPrevio and the
                // notice-date validator do not use the previous employee's notice flags.
                this.verbaRescisoriaAtual = null;
                // An employee that passes both transfer checks at the current date is rejected.
                // The id is cleared and focus returned so the user must pick another employee.
                if (TransferenciaSemOnusBiz.DemissaoPorTransferencia(RadarInstance.EmpresaAtual, funcionarioTextBox.FuncionarioSelecionado) &&
                    funcionarioTextBox.FuncionarioSimplificadoSelecionado.FoiTransferido(DateTimeHelper.Now))
                {
                    this.MessageBox("O empregado informado não existe.");
                    funcionarioTextBox.IdFuncionario = 0;
                    funcionarioTextBox.Focus();
                    return;
                }

                // Looks for an existing termination of this employee, with the flag argument set
                // to true. A null result means a new termination will be entered.
                Rescisao rescisao = this.Editor.RescisaoBiz.Existe(funcionarioTextBox.IdFuncionario, true);
                if (rescisao == null)
                {
                    // With no earlier termination there is nothing to complement, so the
                    // complementary button stays off, and the type label shows the current mode.
                    rescisaoComplementarButton.Enabled = false;
                    this.rescisaoTextBox.Text = tipoRescisao.GetDescricao();
                }
                else if (this.tipoRescisao != TipoRescisao.Complementar)
                {
                    // An existing termination is loaded into the editor instead of starting a new
                    // one. In complementary mode the copy prepared by
                    // rescisaoComplementarButton_Click is kept.
                    this.Editor.EditaRegistros(rescisao);
                }
            }

            if (this.estaMostrandoRegistro)
            {
                // A displayed record keeps its employee fixed. Edits may change its values, but
                // not which employee it belongs to.
                funcionarioTextBox.Enabled = false;
            }
            
            VerificaDataAdmissao();
            
            if (funcionarioTextBox.FuncionarioSelecionado != null)
            {
                FilialFolha filialFolha = this.Editor.FilialFolhaBiz.Le(funcionarioTextBox.FuncionarioSelecionado.IdFilial);
                if (filialFolha != null)
                {
                    // Reads the branch's GPS history for the month of the demission date, or for
                    // the current month while no demission date is filled in.
                    FilialFolha.GPSFilialFolhaHistorico gpsFilialHistorico = filialFolha.GetGPSHistorico(new MesAno(dataDemissaoTextBox.Data == DateTime.MinValue ? DateTimeHelper.Now : dataDemissaoTextBox.Data));
                    // FPAS code 868 removes every entry from the reason filter. Any other code, or
                    // a missing history, leaves only the code 25 in the filter.
                    if (gpsFilialHistorico != null && gpsFilialHistorico.CodigoFPAS == 868)
                    {
                        this.motivoRescisaoTextBox.FiltroMotivos = new ushort[0];
                    }
                    else
                    {
                        this.motivoRescisaoTextBox.FiltroMotivos = new ushort[] { 25 };
                    }
                }
            }
        }

        private void ConfiguraToolBar()
        {
            // The image is appended to the toolbar's list, and the button takes the last index.
            // This works only because the Add runs first; reordering these lines would point the
            // button at the wrong image.
            this.radarToolBar.ImageList.Images.Add(imageList.Images[0]);
            this.radarCommandList.SetCommand(composicaoToolBarButton, composicaoCommand);
            composicaoToolBarButton.ImageIndex = this.radarToolBar.ImageList.Images.Count - 1;
        }

        private void composicaoCommand_CommandExecute(object sender, System.EventArgs e)
        {
            // Choosing the menu item of the mode already active does nothing. Without this return,
            // picking a checked item would toggle the mode away from what the user selected.
            if (sender is MenuItem)
            {
                if (((MenuItem)sender).Checked)
                {
                    return;
                }
            }

            // The pushed state of the toolbar button is the single source of the mode. Pushed
            // means composition, released means normal termination, and the fields, menus and
            // simulate button follow from it.
            composicaoToolBarButton.Pushed = !composicaoToolBarButton.Pushed;
            tipoRescisao = composicaoToolBarButton.Pushed ? TipoRescisao.Composicao : TipoRescisao.Normal;
            HabilitaDesabilitaCamposComposicao(!composicaoToolBarButton.Pushed);
            // The simulate button is enabled only when tipoRescisao shares no bit with the Normal,
            // Complementar or Composicao flags.
            simularButton.Enabled = (tipoRescisao & (TipoRescisao.Normal | TipoRescisao.Complementar | TipoRescisao.Composicao)) == 0;
            if (!composicaoToolBarButton.Pushed)
            {
                // Returning to normal mode restarts the editor in inclusion state, so values typed
                // during composition are not carried into a normal termination.
                Editor.OnInclusao();
            }
        }
        
        private void composicaoCommand_CommandUpdate(object sender, CommandUpdateEventArgs e)
        {
            // The command follows podeIncluirRegistros, which OnInicializouEmpresa computes when
            // the company is loaded.
            e.Enabled = podeIncluirRegistros;
		}
        
        private void HabilitaDesabilitaCamposComposicao(bool habilitar)
        {
            // Outside complementary mode, the FGTS fields are editable only in normal termination,
            // and import/export only in composition. A complementary termination keeps all four
            // disabled whatever habilitar says.
            if (this.tipoRescisao != TipoRescisao.Complementar)
            {
                this.fgtsMesAnteriorCheckBox.Enabled = habilitar;
                this.valorAcumuladoTextBox.Enabled = habilitar;
                this.arquivoImportarMenuItem.Enabled = !habilitar;
                this.arquivoExportarMenuItem.Enabled = !habilitar;
            }
            else
            {
                this.fgtsMesAnteriorCheckBox.Enabled = false;
                this.valorAcumuladoTextBox.Enabled = false;
                this.arquivoImportarMenuItem.Enabled = false;
                this.arquivoExportarMenuItem.Enabled = false;
            }
            
            // habilitar true means normal termination. The two menu items are checked as
            // opposites, and the tooltip names the mode the button would switch to.
            this.rescisaoMenuItem.Checked = habilitar;
            this.composicaoMenuItem.Checked = !habilitar;
            this.rescisaoTextBox.Text = tipoRescisao.GetDescricao();
            this.composicaoToolBarButton.ToolTipText = habilitar ? "Composição de Valores Rescisão" : "Rescisão";
        }
        
        private void HabilitaDesabilitaCamposComplementar(Rescisao rescisao)
        {   
            // Every field that defines the original termination is locked for a complementary one,
            // while the complement-only controls and their three validators are turned on. Other
            // types get the reverse.
            this.motivoRescisaoTextBox.Enabled = rescisao.TipoRescisao != TipoRescisao.Complementar;
            this.motivoInternoRescisaoComboBox.Enabled = rescisao.TipoRescisao != TipoRescisao.Complementar;
            this.dataDemissaoTextBox.Enabled = rescisao.TipoRescisao != TipoRescisao.Complementar;
            this.pensaoAlimenticiaTextBox.Enabled = rescisao.TipoRescisao != TipoRescisao.Complementar;
            this.reposicaoVagaCheckBox.Enabled = rescisao.TipoRescisao != TipoRescisao.Complementar;
            this.valorGRRFTextBox.Enabled = rescisao.TipoRescisao != TipoRescisao.Complementar;
            this.rescisaoTextBox.Text = rescisao.TipoRescisao.GetDescricao();
            this.motivoInternoRescisaoComboBox.Enabled = rescisao.TipoRescisao != TipoRescisao.Complementar;
            this.motivoInternoRescisaoComboBox.Visible = rescisao.TipoRescisao != TipoRescisao.Complementar;
            this.tipoMotivoComplementarComboBox.Enabled = rescisao.TipoRescisao == TipoRescisao.Complementar;
            this.tipoMotivoComplementarComboBox.Visible = rescisao.TipoRescisao == TipoRescisao.Complementar;
            
            this.dataComplemTextBox.Enabled = rescisao.TipoRescisao == TipoRescisao.Complementar;
            this.dataComplemTextBox.Visible = rescisao.TipoRescisao == TipoRescisao.Complementar;
            this.dataComplLabel.Visible = rescisao.TipoRescisao == TipoRescisao.Complementar;
            this.labelDataComplem.Visible = rescisao.TipoRescisao == TipoRescisao.Complementar;

            // The same label serves both combos, so its text follows whichever combo is visible.
            this.labelMotivoInterno.Text = rescisao.TipoRescisao != TipoRescisao.Complementar ? "Motivo Interno:" : "Motivo Complemento:";

            dataPagamentoRescComplementarCustomValidator.Enabled = rescisao.TipoRescisao == TipoRescisao.Complementar;
            dataComplemRequiredFieldValidator.Enabled = rescisao.TipoRescisao == TipoRescisao.Complementar;
            motivoComplemCompareValidator.Enabled = rescisao.TipoRescisao == TipoRescisao.Complementar;
        }

        private void importacaoCommand_CommandExecute(object sender, System.EventArgs e)
        {
            // Skipped in the designer so that opening the form there does not show the dialog.
            if (!DesignMode)
            {
                RadarImportacaoForm frmImportacao = new RadarImportacaoForm();
                frmImportacao.Funcao = "RescisaoImp";
                frmImportacao.Modulo = Modulo.Folha;
                frmImportacao.Controle = this;
                frmImportacao.Text = "Importação de Rescisões";

                //Abre o form de importacao
                frmImportacao.ShowDialog(this.FindForm());
                // The whole application is refreshed only when the dialog reports that records
                // were imported. A cancelled or empty import leaves the current views untouched.
                if (frmImportacao.ImportouRegistros)
                {
                    RadarWinApp.Current.Atualiza();
                }
            }
        }

        private void exportacaoCommand_CommandExecute(object sender, System.EventArgs e)
        {
            if (!DesignMode)
            {
                RadarExportacaoForm frmExportacao = new RadarExportacaoForm();
                frmExportacao.Funcao = "RescisaoExp";
                frmExportacao.Modulo = Modulo.Folha;
                frmExportacao.Controle = this;
                frmExportacao.Text = "Exportação de Rescisões";

                //Abre o form de exportacao
                frmExportacao.ShowDialog(this.FindForm());
            }
        }

        /// <summary>
        /// Statutory notice days apply only when an employee is chosen and the notice date is on or
        /// after the cutoff in the code. Otherwise the result is 0, which lets the union clause
        /// decide in SetaQuantidadeDiasAvisoPrevio.
        /// </summary>
        private ushort GetQuantidadeDiasAvisoPrevio()
        {
            if (funcionarioTextBox.IdFuncionario != 0 &&
                dataAvisoPrevioTextBox.Data >= new DateTime(2011, 10, 13))
            {
                // Years of service run from admission to the demission date, and a negative span
                // counts as zero.
                decimal anosTrabalhados = Math.Max(DateTimeHelper.GetIdade(funcionarioTextBox.FuncionarioSelecionado.DataAdmissao, dataDemissaoTextBox.Data), 0);
                // Thirty days plus three per year, capped at 90. For example, 5 years gives 30 +
                // 15 = 45 days, and 25 years gives 105, which is capped to 90.
                return Convert.ToUInt16(Math.Min(30 + (anosTrabalhados * 3), 90));
            }

            return 0;
        }

        private void SetaQuantidadeDiasAvisoPrevio()
        {
            // While a stored record is shown, its saved diasAvisoPrevio is reused as-is. Notice
            // days are computed afresh only during entry.
            if (!this.estaMostrandoRegistro)
            {
                // All four values are needed: the severance item for the notice type, the employee
                // for the clauses, and both dates for the apportionment. If any is missing the
                // field shows 0.
                if (this.verbaRescisoriaAtual != null &&
                    funcionarioTextBox.IdFuncionario != 0 &&
                    dataDemissaoTextBox.Data != DateTime.MinValue &&
                    dataAvisoPrevioTextBox.Data != DateTime.MinValue)
                {
                    if (this.verbaRescisoriaAtual.AvisoPrevioIndenizado)
                    {
                        // The union-clause value is fetched once and cached in the field. A result
                        // of 0 is not kept as cached, so the query repeats on the next call.
                        if (diasAvisoPrevioClausulaSindical == 0)
                        {
                            diasAvisoPrevioClausulaSindical = Editor.GetQuantidadeDiasAvisoPrevioClausulaSindical(funcionarioTextBox.FuncionarioSelecionado, TipoAvisoPrevioClausula.Empregador, dataDemissaoTextBox.Data);
                        }
                        // Employer-indemnified notice takes the larger of the union clause and the
                        // statutory days. For example, a clause of 60 and a statutory 45 give 60.
                        diasAvisoPrevio = Math.Max(diasAvisoPrevioClausulaSindical, GetQuantidadeDiasAvisoPrevio());
    
    
                        qtdDiasAvisoPrevioTextBox.Text = Rescisao.GetQuantidadeDiasApuradosAvisoPrevio(dataDemissaoTextBox.Data, dataAvisoPrevioTextBox.Data, this.diasAvisoPrevio).ToString();
                    }
                    else if (this.verbaRescisoriaAtual.AvisoPrevioReavido)
                    {
                        if (diasAvisoPrevioClausulaSindical == 0)
                        {
                            // Notice given back by the employee uses only the employee-side
                            // clause. The statutory length-of-service rule is not applied here.
                            diasAvisoPrevioClausulaSindical = Editor.GetQuantidadeDiasAvisoPrevioClausulaSindical(funcionarioTextBox.FuncionarioSelecionado, TipoAvisoPrevioClausula.Empregado, dataDemissaoTextBox.Data);
                        }
                        this.diasAvisoPrevio = diasAvisoPrevioClausulaSindical;
                        
                        qtdDiasAvisoPrevioTextBox.Text = Rescisao.GetQuantidadeDiasApuradosAvisoPrevio(dataDemissaoTextBox.Data, dataAvisoPrevioTextBox.Data, this.diasAvisoPrevio).ToString();
                    }
                    else
                    {
                        qtdDiasAvisoPrevioTextBox.Text = "0";
                    }
                }
                else
                {
                    qtdDiasAvisoPrevioTextBox.Text = "0";
                }
            }
            else
            {
                qtdDiasAvisoPrevioTextBox.Text = Rescisao.GetQuantidadeDiasApuradosAvisoPrevio(dataDemissaoTextBox.Data, dataAvisoPrevioTextBox.Data, this.diasAvisoPrevio).ToString();
            }
        }

        private void dataTreeView_SelecionouElementoRaiz(object sender, TreeViewEventArgs e)
        {
            this.Cursor = Cursors.WaitCursor;
            // The root node shows everything from the start of the first visible month to the end
            // of the last one in the company's visualization period.
            PeriodoMovimentacaoBloqueio periodoMovimentacao = this.Editor.RescisaoBiz.LePeriodoMovimentacaoBloqueio();
            this.Editor.MostraRescisoesData(null, periodoMovimentacao.InicioVisualizacao.DataInicial, periodoMovimentacao.TerminoVisualizacao.DataFinal, false);
            SetDataSourceFiltro();
            this.wkGrid.Reload();
            this.Cursor = Cursors.Default;
        }

        private void dataTreeView_SelecionouAno(object sender, AnoSelecionadoEventArgs e)
        {
            this.Cursor = Cursors.WaitCursor;
            PeriodoMovimentacaoBloqueio periodoMovimentacao = this.Editor.RescisaoBiz.LePeriodoMovimentacaoBloqueio();
            DateTime inicio = new DateTime(e.Ano, 1, 1);
            DateTime termino = new DateTime(e.Ano, 12, 31);
            // The selected year is clipped to the visualization period. If that period starts in
            // March of this year, inicio moves from January 1 to the period's first day. The end
            // works the same way.
            if (periodoMovimentacao.InicioVisualizacao.Ano == e.Ano)
            {
                if (periodoMovimentacao.InicioVisualizacao.DataInicial > inicio)
                {
                    inicio = periodoMovimentacao.InicioVisualizacao.DataInicial;
                }
            }
            if (periodoMovimentacao.TerminoVisualizacao.Ano == e.Ano)
            {
                if (periodoMovimentacao.TerminoVisualizacao.DataFinal < termino)
                {
                    termino = periodoMovimentacao.TerminoVisualizacao.DataFinal;
                }
            }
            this.Editor.MostraRescisoesData(null, inicio, termino, false);
            SetDataSourceFiltro();
            this.wkGrid.Reload();
            this.Cursor = Cursors.Default;
        }

        private void dataTreeView_SelecionouMesAno(object sender, MesAnoSelecionadoEventArgs e)
        {
            this.Cursor = Cursors.WaitCursor;
            // Builds the first and last days of the chosen month. Adding one month and subtracting
            // one day gives the month's last day, for example the 29th for February of a leap
            // year.
            DateTime inicio = new DateTime((int)e.MesAno.Ano, (int)e.MesAno.Mes, 1);
            DateTime termino = new DateTime((int)e.MesAno.Ano, (int)e.MesAno.Mes, 1);
            termino = termino.AddMonths(1);
            termino = termino.AddDays(-1);
            this.Editor.MostraRescisoesData(null, inicio, termino, false);
            SetDataSourceFiltro();
            this.wkGrid.Reload();
            this.Cursor = Cursors.Default;
        }

        private void dataTreeView_SelecionouData(object sender, DataSelecionadaEventArgs e)
        {
            this.Cursor = Cursors.WaitCursor;
            // A single-day node uses the same date as both start and end of the range.
            this.Editor.MostraRescisoesData(null, e.Data, e.Data, false);
            SetDataSourceFiltro();
            this.wkGrid.Reload();
            this.Cursor = Cursors.Default;
        }

        private void OnInicializouEmpresa(object s, EmpresaEventArgs e)
        {
            // Sets up the date tree's period and company periods, then caches
            // podeIncluirRegistros. The cached value drives okButton, simularButton, the
            // composition button, the registration menu and the composition command's enabled
            // state.
            PeriodoMovimentacaoBloqueio periodoMovimentacao = this.Editor.RescisaoBiz.LePeriodoMovimentacaoBloqueio();
            this.dataTreeView.SetPeriodo(periodoMovimentacao.InicioVisualizacao, periodoMovimentacao.TerminoVisualizacao);
            PeriodosEmpresarial periodoEmpresarial = this.Editor.FilialFolhaBiz.GetPeriodosEmpresarial();
            this.dataTreeView.PeriodosEmpresarial = periodoEmpresarial;
            this.podeIncluirRegistros = this.PodeIncluirRegistros();
            okButton.Enabled = podeIncluirRegistros;
            simularButton.Enabled = this.podeIncluirRegistros;
            this.composicaoToolBarButton.Enabled = this.podeIncluirRegistros;
            cadastrosMenuItem.Enabled = this.podeIncluirRegistros;
            wkGrid.Reload();
        }

        private void OnLoadCellStyle(object sender, LoadCellStyleEventArgs e)
        {
            // Rows that are not Rescisao objects keep their default style.
            Rescisao rescisao = e.DataSource as Rescisao;
            if (rescisao == null)
            {
                return;
            }

            // The employee is read again for every cell drawn, and every column of the row depends
            // on it.
            FuncionarioSimplificado funcionario = this.Editor.FuncionarioBiz.LeSimplificado(rescisao.IdFuncionario);
            if (funcionario != null)
            {
                if (e.Column.Equals(this.codigoGridColumn))
                {
                    e.Style.Text = funcionario.Codigo.ToString();
                }
                else if (e.Column.Equals(this.nomeGridColumn))
                {
                    e.Style.Text = funcionario.Nome;
                }
                else if (e.Column.Equals(this.admissaoGridColumn))
                {
                    // Date columns get a DateTimeComparer so sorting orders them by date rather
                    // than by their formatted text.
                    e.Column.Comparer = new DateTimeComparer();
                    e.Style.Text = funcionario.DataAdmissao.FormatDateTimeToString();
                }
                else if (e.Column.Equals(this.tipoRescisaoGridColumn))
                {
                    e.Style.Text = rescisao.TipoRescisao.GetDescricao();
                }
                else if (e.Column.Equals(this.pagamentoGridColumn))
                {
                    e.Column.Comparer = new DateTimeComparer();
                    e.Style.Text = rescisao.DataPagamento.ToShortDateString();
                }
                else if (e.Column.Equals(this.demissaoGridColumn))
                {
                    e.Column.Comparer = new DateTimeComparer();
                    e.Style.Text = rescisao.DataDemissao.ToShortDateString();
                }
                else if (e.Column.Equals(this.infAdicGridColumn))
                {
                    e.Style.Text = (rescisao.InformacaoAdicional.TemValor ? "Sim" : "Não");
                }
                else if (e.Column.Equals(this.filialGridColumn))
                {
                    // An unknown branch is shown as red text instead of leaving the cell empty.
                    FilialFolha filialFolha = this.Editor.FilialFolhaBiz.Le(funcionario.IdFilial) as FilialFolha;
                    if (filialFolha != null)
                    {
                        e.Style.Text = filialFolha.Identificacao;
                    }
                    else
                    {
                        e.Style.TextColor = Color.Red;
                        e.Style.Text = "Não encontrado";
                    }
                }
            }
            else
            {
                // A missing employee puts the same not-found message in every column of the row.
                e.Style.Text = string.Format("O {0} com id {1} não foi encontrado", Funcionario.DescricaoTela, rescisao.IdFuncionario);
            }
            
            // Simulated terminations are painted blue last, so on such rows blue overrides the red
            // of a missing branch.
            if (rescisao.TipoRescisao == TipoRescisao.Simulada)
            {
                e.Style.TextColor = Color.Blue;
            }
        }
        #region "Rescisão/Composição de Valores"

        #region Funções de Controles

        private void fgtsMesAnteriorCheckBox_CheckedChanged(object sender, System.EventArgs e)
        {
            // The checkbox state is passed inverted to SugereFGTSMesAnterior.
            SugereFGTSMesAnterior(!fgtsMesAnteriorCheckBox.Checked);
        }
        #endregion

        #region "Funções de Rescisão"

        private void empregadoTreeView_SelecionouElementoRaiz(object sender, TreeViewEventArgs e)
        {
            this.Cursor = Cursors.WaitCursor;
            // The employee tree root passes no ids and MinValue dates, with the last argument
            // true. This is the employee-tree form of the same query the date tree uses with
            // false.
            this.Editor.MostraRescisoesData(null, DateTime.MinValue, DateTime.MinValue, true);
            SetDataSourceFiltro();
            this.wkGrid.Reload();
            this.Cursor = Cursors.Default;
        }

        private void empregadoTreeView_SelecionouFuncionario(object sender, FuncionarioTreeViewEventArgs e)
        {
            this.Cursor = Cursors.WaitCursor;
            // Restricts the grid to the single employee picked in the tree.
            this.Editor.MostraRescisoesData(new uint[] { e.Funcionario.Id }, DateTime.MinValue, DateTime.MinValue, true);
            SetDataSourceFiltro();
            this.wkGrid.Reload();
            this.Cursor = Cursors.Default;
        }

        private void dataPagamentoRescComplementarCustomValidator_CustomValidation(object sender, CustomValidationEventArgs e)
        {
            // Starts as valid, so non-complementary records, or a complementary one with no
            // earlier termination found, always pass.
            e.IsValid = true;
            Rescisao rescisao = this.Editor.Selecionados[0].Editado as Rescisao;
            if (rescisao != null && rescisao.TipoRescisao == TipoRescisao.Complementar)
            {
                Rescisao rescisaoAnterior;
                // The previous termination comes from the stored link when there is one. Otherwise
                // it is the employee's existing termination looked up by id.
                if (rescisao.IdRescisaoAnterior != 0)
                {
                    rescisaoAnterior = this.Editor.RescisaoBiz.Le(rescisao.IdRescisaoAnterior);
                }
                else
                {
                    rescisaoAnterior = this.Editor.RescisaoBiz.Existe(funcionarioTextBox.IdFuncionario);
                }
                if (rescisaoAnterior != null)
                {
                    // A complementary payment must be strictly later than the earlier one. The
                    // same date fails.
                    e.IsValid = dataPagamentoTextBox.Data > rescisaoAnterior.DataPagamento;
                    e.ErrorMessage = string.Format("A data de pagamento da rescisão complementar deve ser maior que {0}", rescisaoAnterior.DataPagamento.FormatDateTimeToString());
                }
            }
        }

        private void rescisaoComplementarButton_Click(object sender, EventArgs e)
        {
            if (funcionarioTextBox.IdFuncionario != 0)
            {
                Rescisao rescisao = this.Editor.RescisaoBiz.Existe(funcionarioTextBox.IdFuncionario);

                if (rescisao != null)
                {
                    // Neither composition nor simulated terminations can be complemented. Only
                    // other types continue.
                    if (rescisao.TipoRescisao == TipoRescisao.Composicao)
                    {
                        this.MessageBox("Não é possível informar uma rescisão complementar por composição de valores");
                        return;
                    }
                    else if (rescisao.TipoRescisao == TipoRescisao.Simulada)
                    {
                        this.MessageBox("Não é possível informar uma rescisão complementar de uma rescisão simulada");
                        return;
                    }
                    // Reuses the earlier termination as a template. A zero Id makes the validators
                    // treat it as a new record, and the date and FGTS values are cleared so they
                    // must be entered for the complement.
                    rescisao.Id = 0;
                    rescisao.IdCalculo = 0;
                    rescisao.IdFuncionario = funcionarioTextBox.IdFuncionario;
                    rescisao.DataPagamento = DateTime.MinValue;
                    rescisao.TipoRescisao = TipoRescisao.Complementar;
                    rescisao.ConsiderarFGTSMesAnterior = false;
                    rescisao.FGTSMesAnterior = 0.0m;
                    rescisao.FGTSRemuneracao = 0.0m;

                }

                // Screen redraw is frozen while the editor fills every control, then released.
                Win32.LockWindowUpdate(this);
                this.Editor.EditaRegistros(rescisao);
                Win32.UnlockWindowUpdate();

                tipoMotivoComplementarComboBox.Focus();
            }
        }

        private void periodosDataDemissaoCustomValidator_CustomValidation(object sender, CustomValidationEventArgs e)
        {
            e.IsValid = true;

            // An empty demission date passes here, which leaves the check for an empty field to
            // other validators.
            if (dataDemissaoTextBox.Data == DateTime.MinValue)
            {
                return;
            }

            PeriodoMovimentacaoBloqueio periodoMovimentacao = this.Editor.RescisaoBiz.LePeriodoMovimentacaoBloqueio();
            Rescisao rescisaoEditada = this.Editor.Selecionados[0].Inicial as Rescisao;
            
            if (rescisaoEditada == null)
            {
                return;   
            }
            else if (rescisaoEditada.Id == 0)
            {
                // For a new record, both range checks run, and a later failure overwrites an
                // earlier message. A date before the start that is also within the lock month is
                // reported with the lock message.
                if (dataDemissaoTextBox.Data < periodoMovimentacao.InicioMovimentacao.DataInicial)
                {
                    e.IsValid = false;
                    e.ErrorMessage = string.Format("Data de demissão deve ser maior ou igual ao campo \"Mês Inicial\" do período de movimentação do Radar Empresarial ({0}).", periodoMovimentacao.InicioMovimentacao.ToString());
                }
                if (dataDemissaoTextBox.Data > periodoMovimentacao.TerminoMovimentacao.DataFinal)
                {
                    e.IsValid = false;
                    e.ErrorMessage = string.Format("Data de demissão deve ser menor ou igual ao campo \"Mês Final\" do período de movimentação do Radar Empresarial ({0}).", periodoMovimentacao.TerminoMovimentacao.ToString());
                }
                // The lock-month rule is waived for complementary terminations and in composition
                // mode.
                if (tipoRescisao != TipoRescisao.Complementar && !this.composicaoToolBarButton.Pushed)
                {
                    if (dataDemissaoTextBox.Data <= periodoMovimentacao.BloquearAte.DataFinal)
                    {
                        e.IsValid = false;
                        e.ErrorMessage = string.Format("Data de demissão deve ser maior que o mês/ano de bloqueio de lançamentos definido nas propriedades gerais ({0}).", periodoMovimentacao.BloquearAte.ToString());
                        return;
                    }
                }
            }
            else if (!this.composicaoToolBarButton.Pushed)
            {
                // Existing records may be changed only when their demission date is after the lock
                // month, unless composition mode is on.
                if (dataDemissaoTextBox.Data <= periodoMovimentacao.BloquearAte.DataFinal)
                {
                    e.IsValid = false;
                    e.ErrorMessage = string.Format("Não é permitido alterar rescisões com data de demissão menor ou igual ao mês/ano de bloqueio de lançamentos definido nas propriedades gerais ({0}).", periodoMovimentacao.BloquearAte.ToString());
                }
            }
        }      

        private void periodosDataComplemCustomValidator_CustomValidation(object sender, CustomValidationEventArgs e)
        {
            e.IsValid = true;

            if (dataComplemTextBox.Data == DateTime.MinValue)
            {
                return;
            }

            PeriodoMovimentacaoBloqueio periodoMovimentacao = this.Editor.RescisaoBiz.LePeriodoMovimentacaoBloqueio();
            Rescisao rescisaoEditada = this.Editor.Selecionados[0].Inicial as Rescisao;
            if (rescisaoEditada == null)
            {
                return;
            }
            else if (rescisaoEditada.Id == 0)
            {
                // Same rules as the demission-date validator applied to the complement date. Here
                // the lock check for new records is waived only by composition mode, not by the
                // complementary type.
                if (dataComplemTextBox.Data < periodoMovimentacao.InicioMovimentacao.DataInicial)
                {
                    e.IsValid = false;
                    e.ErrorMessage = string.Format("Data de complemento deve ser maior ou igual ao campo \"Mês Inicial\" do período de movimentação do Radar Empresarial ({0}).", periodoMovimentacao.InicioMovimentacao.ToString());
                }
                if (dataComplemTextBox.Data > periodoMovimentacao.TerminoMovimentacao.DataFinal)
                {
                    e.IsValid = false;
                    e.ErrorMessage = string.Format("Data de complemento deve ser menor ou igual ao campo \"Mês Final\" do período de movimentação do Radar Empresarial ({0}).", periodoMovimentacao.TerminoMovimentacao.ToString());
                }
                if (!this.composicaoToolBarButton.Pushed)
                {
                    if (dataComplemTextBox.Data <= periodoMovimentacao.BloquearAte.DataFinal)
                    {
                        e.IsValid = false;
                        e.ErrorMessage = string.Format("Data de complemento deve ser maior que o mês/ano de bloqueio de lançamentos definido nas propriedades gerais ({0}).", periodoMovimentacao.BloquearAte.ToString());
                        return;
                    }
                }
            }
            else if (!this.composicaoToolBarButton.Pushed)
            {
                if (dataComplemTextBox.Data <= periodoMovimentacao.BloquearAte.DataFinal)
                {
                    e.IsValid = false;
                    e.ErrorMessage = string.Format("Não é permitido alterar rescisões com data de complemento menor ou igual ao mês/ano de bloqueio de lançamentos definido nas propriedades gerais ({0}).", periodoMovimentacao.BloquearAte.ToString());
                }
            }
        }

        #region "Funções de AvisoPrevio"

        private void dataAvisoPrevioTextBox_Validated(object sender, System.EventArgs e)
        {
            // After the notice date changes during entry, the controls are re-adapted to the
            // chosen reason code. Nothing is adapted while a stored record is being shown.
            if (!this.estaMostrandoRegistro)
            {
                if (this.motivoRescisaoTextBox.MotivoRescisaoSelecionado != null)
                {
                    AdaptaControles(this.motivoRescisaoTextBox.MotivoRescisaoSelecionado.Codigo);
                }
            }
        }

        private void dataAvisoPrevioCustomValidator_CustomValidation(object sender, CustomValidationEventArgs e)
        {
            if (dataAvisoPrevioTextBox.Data == DateTime.MinValue)
            {
                // An empty notice date fails only when the current severance item is
                // employer-indemnified notice. With no item loaded, it passes.
                e.IsValid = this.verbaRescisoriaAtual == null || !this.verbaRescisoriaAtual.AvisoPrevioIndenizado;
            }
        }

        private void qtdDiasAvisoPrevioTextBox_Validated(object sender, System.EventArgs e)
        {
            try
            {
                // Rebases the total notice days on the user's edit. If diasAvisoPrevio was 45 with
                // 30 apportioned and the user types 33, the new total is 45 − 30 + 33 = 48.
                ushort diasTrabalhados = Rescisao.GetQuantidadeDiasApuradosAvisoPrevio(dataDemissaoTextBox.Data, dataAvisoPrevioTextBox.Data, this.diasAvisoPrevio);
                this.diasAvisoPrevio = Convert.ToUInt16(this.diasAvisoPrevio - diasTrabalhados + Convert.ToUInt16(qtdDiasAvisoPrevioTextBox.Text));
            }
            catch
            {
                // Non-numeric text, or an edit that would make the total negative, makes the
                // conversion throw. The field then resets to 0, and diasAvisoPrevio is left
                // unchanged.
                qtdDiasAvisoPrevioTextBox.Text = "0"; 
            }
        }
        #endregion
        #endregion
        #endregion
    }
}
