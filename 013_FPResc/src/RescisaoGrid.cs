/*
 * Shows Rescisao records in a grid and turns the selected row into actions: viewing its
 * calculation, generating termination documents, the averages report and the GRRF dialog. Every
 * action starts from GetRescisaoSelecionada, which yields a row only when exactly one is selected.
 * Each action uses the business objects reached through Editor. Double-click, Ctrl+H and the
 * default context menu item all open the same calculation view. Both report paths run generation
 * on a thread-pool thread through a delegate's BeginInvoke while the UI thread pumps messages with
 * DoEvents, then call EndInvoke so worker errors surface on the UI thread.
 */
using System;
using A=Syncfusion.Windows.Forms.Grid;
using Syncfusion.Windows.Forms.Grid;
using WK;
using WK.Radar;
using WK.Radar.Windows;
using WK.Windows;
using WK.Windows.Forms;
using WK.Radar.Folha.Objetos;
using System.Windows.Forms;
using static WK.Radar.RadarInterop;

namespace FPResc
{
    public class RescisaoGrid : WKGrid
    {
        #region Propriedades

        /// <summary>
        /// Typed view of the base editor. It yields null when the base holds an editor of another
        /// type, so the CalculoBiz and FinanceiroBiz calls below need a RescisaoRegistroEditor to
        /// be set.
        /// </summary>
        internal RescisaoRegistroEditor Editor
        {
            get { return base.Editor as RescisaoRegistroEditor; }
            set { base.Editor = value; }
        }


        #endregion Propriedades

        #region Construtores

        public RescisaoGrid()
        {
            if(!base.DesignMode)
            {
                base.GridControl.CellDoubleClick += new GridCellClickEventHandler(OnCellDoubleClick);
                base.GridControl.KeyDown += new KeyEventHandler(OnKeyDown);
            }
        }

        #endregion Construtores

        #region Métodos

        private void OnCellDoubleClick(object sender, Syncfusion.Windows.Forms.Grid.GridCellClickEventArgs e)
        {
            // Row 0 of the Syncfusion grid is the header row, so double-clicking it opens nothing.
            if (e.RowIndex > 0)
            { ExibeCalculo(); }
        }

        private void OnKeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.H && e.Control)
            {
                ExibeCalculo();
            }
        }

        private Rescisao GetRescisaoSelecionada()
        {
            int[] rows = GetSelectedRows();
            // Zero or several selected rows give null. Callers either check for null or are
            // reached only from menu items that the context menu builds after confirming a single
            // row.
            if (rows.Length == 1)
            { return base.GridControl.GetDataSourceFromRow(rows[0]) as Rescisao; }
            return null;
        }

        private void ExibeCalculo()
        {
            // The wait cursor is set on the hosting form rather than the grid and is put back at
            // the end of the method.
            FindForm().Cursor = System.Windows.Forms.Cursors.WaitCursor;
            Rescisao r = GetRescisaoSelecionada();
            // Rows of type NAUT are skipped here, matching the context menu, which offers them no
            // actions.
            if (r != null && r.TipoRescisao != TipoRescisao.NAUT)
            {
                // Changes are allowed only when FinanceiroBiz finds no baixa for the calculation
                // and the hosting BaseForm grants inclusion. For example, an existing baixa makes
                // permiteAlterar false whatever the form allows.
                bool pagtoLacado = this.Editor.FinanceiroBiz.ExisteBaixaLancamento(r.IdCalculo);
                bool permiteAlterar = !pagtoLacado && ((BaseForm)FindForm()).PodeIncluirRegistros();

                WK.Radar.Folha.Windows.EdicaoFolhaFuncionarioForm.ExibeCalculoFuncionario(this.FindForm(), "Cálculo Rescisão", r.IdCalculo, r.IdFuncionario, permiteAlterar);
            }
            FindForm().Cursor = System.Windows.Forms.Cursors.Default;
        }

        /// <summary>
        /// Wraps OnGeraRelatorioMedias so it can be started asynchronously with BeginInvoke.
        /// </summary>
        private delegate void GeraRelatorioMediasEventHandler(ExibeConfiguradorResult configurador, WK.Radar.Folha.Biz.Relatorio.MediaFiltroRel filtro);

        private void ExibeRelatorioMedias()
        {
            Rescisao _rescisao = GetRescisaoSelecionada();
            // The averages filter is narrowed to this one termination: the termination payroll
            // type, the calculation's competence, the single employee and the single calculation
            // id.
            WK.Radar.Folha.Biz.Relatorio.MediaFiltroRel m = new WK.Radar.Folha.Biz.Relatorio.MediaFiltroRel();
            
            m.TipoFolhaSelecionada = WK.Radar.Objetos.TipoFolha.RESC;

            WK.Radar.Objetos.Calculo c = this.Editor.CalculoBiz.Le(_rescisao.IdCalculo);
            
            m.CompetenciaCalculo = c.CompetenciaCalculo;

            uint[] funcionarios = { _rescisao.IdFuncionario };
            m.Funcionarios = funcionarios;

            uint[] idCalculos = { c.Id };
            m.IdCalculos = idCalculos;

            System.Windows.Forms.Form mainForm = ((RadarWinApp)RadarWinApp.Current).MainForm;
            mainForm.Cursor = System.Windows.Forms.Cursors.WaitCursor;
            // When the configurator returns GerarRelatorio false, nothing is generated, and the
            // finally block still resets the main form's cursor.
            ExibeConfiguradorResult configurador = RadarWinApp.ConfiguraRelatorio(Modulo.RESC, "MED", "Relatório de Médias", TipoDataRelatorio.desconhecida, TipoUtilizacaoLinhaSub.NaoUt
                );
            try
            {
                if(configurador.GerarRelatorio)
                {
                    try
                    {
                        GeraRelatorioMediasEventHandler eventHandler = OnGeraRelatorioMedias;
                        // This loop keeps the UI responsive through DoEvents until the worker
                        // finishes. EndInvoke then rethrows any exception the worker raised.
                        IAsyncResult ar = eventHandler.BeginInvoke(configurador, m, null, null);
                        while (!ar.IsCompleted)
                        {
                            System.Windows.Forms.Application.DoEvents();
                        }
                        // WKException types from the worker pass through unchanged, and any other
                        // exception is wrapped in a WKBizException with a user-facing message.
                        eventHandler.EndInvoke(ar);
                    }
                    catch (WKException)
                    { throw; }
                    catch (Exception ex2)
                    { throw new WKBizException("Não foi possível exibir relatório de relação de médias.", ex2); }
                }
            }
            finally
            { mainForm.Cursor = System.Windows.Forms.Cursors.Default; }
        }

        /// <summary>
        /// Runs on the worker thread. It builds the averages document from the filter and passes
        /// it, with the configurator, to ExibeRelatoriosWKRel for the current company.
        /// </summary>
        static void OnGeraRelatorioMedias(WK.Radar.RadarInterop.ExibeConfiguradorResult configurador, WK.Radar.Folha.Biz.Relatorio.MediaFiltroRel filtro)
        {
            WK.Radar.Folha.Biz.Relatorio.DocumentoMedias rel = new WK.Radar.Folha.Biz.Relatorio.DocumentoMedias(filtro);
            RadarWinApp.ExibeRelatoriosWKRel(RadarInstance.EmpresaAtual, rel, configurador, null);
        }

        /// <summary>
        /// Items are added only for a single selected row whose type is not NAUT. CAN rows get the
        /// calculation and reports items but neither the averages nor the GRRF item.
        /// base.OnContextMenu runs once these items are already in the menu.
        /// </summary>
        protected override void OnContextMenu(ContextMenu menu)
        {
            Rescisao r = GetRescisaoSelecionada();
            if (r != null && r.TipoRescisao != TipoRescisao.NAUT)
            {
                MenuItem verCalculoMenuItem = new MenuItem("Visualizar Cálculo...", new EventHandler(verCalculoMenuItem_Click)); ;
                verCalculoMenuItem.DefaultItem = true;
                menu.MenuItems.Add(verCalculoMenuItem);
                MenuItem relatoriosMenuItem = new MenuItem("Relatórios...", new EventHandler(relatoriosMenuItem_Click));
                menu.MenuItems.Add(relatoriosMenuItem);

                if (r.TipoRescisao != TipoRescisao.CAN)
                {
                    MenuItem relatorioMediaMenuItem = new MenuItem("Relatórios de Médias...", new EventHandler(relatorioMediaMenuItem_Click));
                    menu.MenuItems.Add(relatorioMediaMenuItem);

                    MenuItem grrfMenuItem = new MenuItem("GRRF Eletrônica...", new EventHandler(grrfMenuItem_Click));
                    menu.MenuItems.Add(grrfMenuItem);
                }
            }
            base.OnContextMenu(menu);
        }

        private void relatorioMediaMenuItem_Click(object sender, EventArgs e)
        {
            ExibeRelatorioMedias();
        }

        private void verCalculoMenuItem_Click(object sender, EventArgs e)
        {
            ExibeCalculo();
        }

        private void relatoriosMenuItem_Click(object sender, EventArgs e)
        {
            ExibeRelatorios();
        }

        private void grrfMenuItem_Click(object sender, EventArgs e)
        {
            ExibeGRRF();
        }

        private void ExibeGRRF()
        {
            this.Cursor = Cursors.WaitCursor;

            Rescisao r = GetRescisaoSelecionada();
            try
            {
                WK.Radar.Folha.Windows.GRRFForm grrfForm;

                // The GRRF type and date follow the termination. A non-complementary one uses
                // DataDemissao with the normal complement type. An ACORDO_JUDICIAL complement uses
                // DataComplemento with the judicial agreement type. Any other complement reason
                // uses DataComplemento with the MD_801_2014 type.
                if (!r.Complementar)
                    grrfForm = new WK.Radar.Folha.Windows.GRRFForm(r.DataDemissao, TipoGRRF.RESCISÃO_COMPLEMENTAR_NORMAL, WK.Radar.Objetos.TipoMotivoComplementar.COMPLEMENTO_NORMAL);
                else if (r.TipoMotivoComplementar == WK.Radar.Objetos.TipoMotivoComplementar.ACORDO_JUDICIAL)
                    grrfForm = new WK.Radar.Folha.Windows.GRRFForm(r.DataComplemento, TipoGRRF.RESCISÃO_COMPLEMENTAR_ACORDO_JUDICIAL, r.TipoMotivoComplementar);
                else
                    grrfForm = new WK.Radar.Folha.Windows.GRRFForm(r.DataComplemento, TipoGRRF.RESCISÃO_COMPLEMENTAR_MD_801_2014, r.TipoMotivoComplementar);

                // The dialog is reopened while ManterFiltroAtivado stays set. A
                // WKConsistenciaException is shown as a message box, and the loop then tests the
                // flag again.
                do
                {
                    try
                    {
                        grrfForm.ShowDialog();
                    }
                    catch (WKConsistenciaException ex)
                    { System.Windows.Forms.MessageBox.Show(ex.Message); }
                }
                while (grrfForm.ManterFiltroAtivado);
                // The form is disposed only after the loop, because ShowDialog leaves it
                // undisposed so it can be shown again.
                grrfForm.Dispose();
            }
            finally
            { this.Cursor = Cursors.Default; }
        }

        private delegate void GeraRelatorioRescisaoEventHandler(SelecaoLeiauteForm.LeiauteSelecionado leiauteSelecionado, Rescisao rescisao, WK.Radar.Folha.Relatorio.Leiaute.DocumentoRescisao.FiltroRescisao filtro);
        
        private void ExibeRelatorios()
        {
            try
            {
                this.Cursor = Cursors.WaitCursor;

                Rescisao r = GetRescisaoSelecionada();

                // The dialog opens only with a single selected row, a nonzero calculation id and a
                // hosting form to own it.
                if (r != null && r.IdCalculo != 0 && base.FindForm() != null)
                {
                    SelecaoLeiauteRescisaoForm frm = new SelecaoLeiauteRescisaoForm();
                    frm.Text = "Relatórios de Rescisão";

                    // Each call registers a layout type under module RESC with a function code, a
                    // modeler and a caption. TRV is the code that SelecaoLeiauteRescisaoForm tests
                    // to enable the zero-values option.
                    frm.AdicionaTipoLeiaute(Modulo.RESC, "FRI", WK.Radar.Relatorio.Leiaute.TipoModelador.WKRel, "Leiautes de Rescisão Texto");
                    frm.AdicionaTipoLeiaute(Modulo.RESC, "FRI", WK.Radar.Relatorio.Leiaute.TipoModelador.WKWrd, "Leiautes de Rescisão Impressão");

                    frm.AdicionaTipoLeiaute(Modulo.RESC, "CD", WK.Radar.Relatorio.Leiaute.TipoModelador.WKWrd, "Leiautes Comunicado de Dispensa");

                    frm.AdicionaTipoLeiaute(Modulo.RESC, "GRF", WK.Radar.Relatorio.Leiaute.TipoModelador.WKWrd, "Leiautes de Guia Recolhimento do FGTS de Rescisão");

                    frm.AdicionaTipoLeiaute(Modulo.RESC, "TRE", WK.Radar.Relatorio.Leiaute.TipoModelador.WKWrd, "Leiautes de Termo de Rescisão Portaria MTE nº 302");

                    frm.AdicionaTipoLeiaute(Modulo.RESC, "TRC", WK.Radar.Relatorio.Leiaute.TipoModelador.WKWrd, "Leiautes de Termo de Rescisão Portaria MTE nº 1.621");

                    frm.AdicionaTipoLeiaute(Modulo.RESC, "TRV", WK.Radar.Relatorio.Leiaute.TipoModelador.WKWrd, "Leiautes de Termo de Rescisão Portaria MTE nº 1.057");

                    frm.AdicionaTipoLeiaute(Modulo.RESC, "GRT", WK.Radar.Relatorio.Leiaute.TipoModelador.WKRel, "Leiautes de Resumo Analítico Rescisão Portaria MTE nº 302");
                    frm.AdicionaTipoLeiaute(Modulo.RESC, "GRC", WK.Radar.Relatorio.Leiaute.TipoModelador.WKRel, "Leiautes de Resumo Analítico Rescisão Portaria MTE nº 1.621");
                    frm.AdicionaTipoLeiaute(Modulo.RESC, "GRV", WK.Radar.Relatorio.Leiaute.TipoModelador.WKRel, "Leiautes de Resumo Analítico Rescisão Portaria MTE nº 1.057");

                    do
                    {
                        try
                        {
                            // Cancelling breaks out even when ManterFiltroAtivado is set. OK
                            // generates one document and, with the flag set, shows the dialog
                            // again.
                            if (frm.ShowDialog(base.FindForm()) == DialogResult.OK)
                            {
                                GeraRelatorioRescisaoEventHandler dlgt = OnGeraRelatoriosRescisao;
                                // Only the first selected layout is generated. frm.Filtro is read
                                // on the UI thread as the arguments are built, so the worker
                                // receives a finished FiltroRescisao rather than the control.
                                IAsyncResult ar = dlgt.BeginInvoke(frm.Selecionados[0], r, frm.Filtro, null, null);
                                while (!ar.IsCompleted)
                                { Application.DoEvents(); }
                                dlgt.EndInvoke(ar);
                            }
                            else
                            { break; }
                        }
                        catch (WKConsistenciaException ex)
                        { MessageBox.Show(ex.Message); }
                    }
                    while (frm.ManterFiltroAtivado);
                }
            }
            finally
            { this.Cursor = Cursors.Default; }
        }

        /// <summary>
        /// Invoked on a thread-pool thread through BeginInvoke; the message box owned by the form
        /// is shown on the UI thread.
        /// </summary>
        private void OnGeraRelatoriosRescisao(SelecaoLeiauteForm.LeiauteSelecionado leiauteSelecionado, Rescisao rescisao, WK.Radar.Folha.Relatorio.Leiaute.DocumentoRescisao.FiltroRescisao filtro)
        {
            try
            {
                WK.Radar.Folha.Relatorio.Leiaute.DocumentoRescisao.Gera(leiauteSelecionado.TipoLeiaute, leiauteSelecionado.Modelo, rescisao, filtro);
            }
            catch (WKConsistenciaException ex)
            {
                // Invoke blocks the worker until the message box closes. It can complete because
                // the UI thread is still pumping messages in the DoEvents loop of ExibeRelatorios.
                // This handled exception never reaches EndInvoke.
                this.Invoke((MethodInvoker)delegate
                {
                    System.Windows.Forms.MessageBox.Show(this.FindForm(), ex.Message, "Rescisões - Documentos", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Information);
                });
            }
        }
        #endregion Métodos
    }
}
