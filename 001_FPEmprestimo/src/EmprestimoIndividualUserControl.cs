/*
 * Provides the screen for entering and editing one loan for one employee, working through an
 * EmprestimoIndividualRegistroEditor that owns the records and the inclusion/edit state. The
 * editor raises MostraRegistros to push a record into the controls and RecuperaRegistros to pull
 * it back; the form data binder moves the bound properties and the handlers here fill the unbound
 * ones. Edits to the value, base, payment date, discount start, installments or discount value go
 * through FormataValorTotal and AtualizaValorParcela. These rebuild a loan from the controls,
 * recompute installments, discount value and end month, and re-enable controls to match the loan's
 * state. OK runs every validator and then asks the editor to recover, save and start a new
 * inclusion, while filter fields are rebuilt whenever a different company is opened.
 */
namespace FPEmprestimo
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Windows.Forms;
    using Syncfusion.Windows.Forms.Grid;
    using WK;
    using WK.Radar;
    using WK.Radar.Folha.Objetos;
    using WK.Radar.Objetos;
    using WK.Radar.Windows;
    using WK.Windows.Filtro;
    using WK.Windows.Filtro.Campos;
    using WK.Windows.Filtro.Enums;
    using WK.Windows.Filtro.Objetos;
    using WK.Windows.Forms;
    using WK.Windows.Forms.Validators;

    public sealed partial class EmprestimoIndividualUserControl : EmprestimoUserControl
    {
        /// <summary>
        /// Created before InitializeComponent so that Editor already returns an instance if a
        /// handler wired in the designer, most of which read Editor.EmInclusao, fires during
        /// initialization.
        /// </summary>
        private readonly EmprestimoIndividualRegistroEditor editor;

        public EmprestimoIndividualUserControl()
        {
            this.editor = new EmprestimoIndividualRegistroEditor();

            this.InitializeComponent();

            // MostraRegistros fills the controls from a record and RecuperaRegistros copies them
            // back, so both must be attached before the first OnInclusao call below.
            this.Editor.MostraRegistros += this.OnMostraRegistros;
            this.Editor.RecuperaRegistros += this.OnRecuperaRegistros;

            // The grid shares the same editor, so its rows and selection are the editor's records.
            this.wkGrid.Editor = this.Editor;

            // Replaces the designer's fixed "Empregado:" caption with the configurable employee
            // description.
            this.empregadoLabel.Text = Funcionario.DescricaoTelaUpper + ":";

            this.formValidator.Modulo = Modulo.FolhaPagamento;

            // Manual changes in the discounts grid rerun the installment and end-month
            // calculation.
            this.descontosUserControl.AlterouDesconto += this.AtualizaValorParcela;

            // The subscription covers companies opened later, and the check below covers one that
            // is already open when the control is created; Dispose removes the subscription.
            RadarInstance.InicializouEmpresa += this.OnInicializouEmpresa;

            if (RadarInstance.TemEmpresaAberta)
            {
                this.AdicionaCamposFiltro(RadarInstance.EmpresaAtual);
            }

            // Several grid columns have no MappingName and get their text only in
            // wkGrid_LoadCellStyle, so the style event has to run for every cell.
            this.wkGrid.GridControl.ForcarLoadCellStyle = true;

            // The control always starts in inclusion mode with an empty loan.
            this.Editor.OnInclusao();
        }

        /// <summary>
        /// Exposed as the base editor type, while FiltroHelper below reads the concrete field
        /// because only EmprestimoIndividualRegistroEditor carries it.
        /// </summary>
        internal override EmprestimoRegistroEditor Editor
        {
            get { return this.editor; }
        }

        public override Label AcaoLabel
        {
            get { return this.acaoLabel; }
        }

        public override Button AcceptButton
        {
            get { return this.okButton; }
        }

        public override Button CancelButton
        {
            get { return this.cancelarButton; }
        }

        public override Control DataParentControl
        {
            get { return this.dataPanel; }
        }

        public override WKGrid Grid
        {
            get { return this.wkGrid; }
        }

        /// <summary>
        /// The filter helper is kept on the editor, not on the control, so it is created once per
        /// company.
        /// </summary>
        private FiltroHelper<Emprestimo> FiltroHelper
        {
            get { return this.editor.FiltroHelper; }
            set { this.editor.FiltroHelper = value; }
        }

        /// <summary>
        /// Cancel ends the whole application, and because the button has CausesValidation off, no
        /// validator runs first.
        /// </summary>
        private void OnSair(object sender, EventArgs e)
        {
            Application.Exit();
        }

        public override void AdicionaCamposFiltro(AbreEmpresaResult empresa)
        {
            // Returns early when a helper already exists for the same company, so reopening it
            // keeps the current filter form and its values.
            if (this.FiltroHelper != null && ((AbreEmpresaResult)this.FiltroHelper.EmpresaAtual).Empresa == empresa.Empresa)
            {
                return;
            }

            // A new helper replaces any previous one, and OnFiltrar is attached to it only, so
            // filtering follows the company just opened.
            this.FiltroHelper = new FiltroHelper<Emprestimo>("FiltroEmprestimo", empresa);
            this.FiltroHelper.OnFiltrar += this.OnFiltrar;
            // These names are passed with the TipoFolha field's checkable text box further down.
            string[] tiposFolhaFiltro = new[] { TipoFolha.Todas.ToString(), TipoFolha.Assiduidade.ToString(), TipoFolha.SalarioFamilia.ToString(), TipoFolha.Decimo.ToString(), TipoFolha.Licenca.ToString(), TipoFolha.Ferias.ToString(), TipoFolha.Abono.ToString(), TipoFolha.DecimoCompensacao.ToString(), TipoFolha.FeriasCompensacao.ToString() };

            // Each field chain sets its priority, caption, control name and editor type; the
            // Código and Coletivo fields use the same mask as codigoTextBox.
            this.FiltroHelper.AdicionaCampo(x => x.Codigo).ComPrioridade(PrioridadeFiltro.Alta).ComDescricao("Código: ").ComControl("epr_cod").MaskedTextBox("####-######", true);
            this.FiltroHelper.AdicionaCampo(x => x.IdColetivo).ComPrioridade(PrioridadeFiltro.Alta).ComDescricao("Coletivo: ").FiltroCustom(OnFiltrarIdColetivo).ComControl("epr_cc").MaskedTextBox("####-######", true);
            this.FiltroHelper.AdicionaCampo(x => x.IdFuncionario).ComPrioridade(PrioridadeFiltro.MuitoAlta).ComDescricao(string.Format("{0}: ", Funcionario.DescricaoTelaUpper)).ComControl("epr_func").F4TextBoxSelecaoMultipla<FuncionarioSimplificado, FuncionarioTextBoxSelecaoMultipla>(x => x.Id);
            this.FiltroHelper.AdicionaCampo(x => x.Pagamento).ComPrioridade(PrioridadeFiltro.MuitoAlta).ComDescricao("Pagamento: ").ParaFiltragem(TipoFiltro.Valor).ComControl("epr_pagto").DataTextBox(TipoDataTextBox.Data);
            this.FiltroHelper.AdicionaCampo(x => x.InicioDesconto).ComPrioridade(PrioridadeFiltro.MuitoAlta).ComDescricao("Vigência Desconto: ").ParaFiltragem(TipoFiltro.Valor).FiltroCustom(OnFiltrarVigencia).ComControl("epr_ini").CompetenciaTextBox();
            // Although bound to TerminoDesconto, this field is matched by OnFiltrarDescontos
            // against the payment dates of the individual discounts.
            this.FiltroHelper.AdicionaCampo(x => x.TerminoDesconto).ComPrioridade(PrioridadeFiltro.MuitoAlta).ComDescricao("Pagto. Desconto: ").ParaFiltragem(TipoFiltro.Valor).FiltroCustom(OnFiltrarDescontos).ComControl("epr_pd").DataTextBox(TipoDataTextBox.Data);
            this.FiltroHelper.AdicionaCampo(x => x.Parcelas).ComPrioridade(PrioridadeFiltro.MuitoAlta).ComDescricao("Parcelas: ").ParaFiltragem(TipoFiltro.Valor).ComControl("epr_parc").NumericTextBox<ushort>();
            this.FiltroHelper.AdicionaCampo(x => x.Valor).ComPrioridade(PrioridadeFiltro.MuitoAlta).ComDescricao("Valor: ").ParaFiltragem(TipoFiltro.Valor).ComControl("epr_vlr").NumericTextBox<decimal>();
            this.FiltroHelper.AdicionaCampo(x => x.ValorTotal).ComPrioridade(PrioridadeFiltro.MuitoAlta).ComDescricao("Valor Total: ").ParaFiltragem(TipoFiltro.Valor).ComControl("epr_vt").NumericTextBox<decimal>();
            this.FiltroHelper.AdicionaCampo(x => x.ValorDesconto).ComPrioridade(PrioridadeFiltro.MuitoAlta).ComDescricao("Valor Desconto: ").ParaFiltragem(TipoFiltro.Valor).ComControl("epr_desc").NumericTextBox<decimal>();
            this.FiltroHelper.AdicionaCampo(x => x.ValorDescontado).ComPrioridade(PrioridadeFiltro.MuitoAlta).ComDescricao("Valor Descontado: ").ParaFiltragem(TipoFiltro.Valor).ComControl("epr_vd").NumericTextBox<decimal>();
            this.FiltroHelper.AdicionaCampo(x => x.Saldo).ComPrioridade(PrioridadeFiltro.MuitoAlta).ComDescricao("Saldo: ").ParaFiltragem(TipoFiltro.Valor).ComControl("epr_sal").NumericTextBox<decimal>();
            this.FiltroHelper.AdicionaCampo(x => x.PagamentoFolha).ComPrioridade(PrioridadeFiltro.MuitoAlta).ComDescricao("Pagto Folha: ").ComControl("epr_pgf").TipoDecisaoComboBox();
            this.FiltroHelper.AdicionaCampo(x => x.TipoFolha).ComPrioridade(PrioridadeFiltro.MuitoAlta).ComDescricao("Tipo Folha: ").ComControl("epr_tf").CheckableTextBox<TipoFolha>(1, tiposFolhaFiltro);
            this.FiltroHelper.AdicionaCampo(x => x.TemPagamento).ComPrioridade(PrioridadeFiltro.MuitoAlta).ComDescricao("Tem Pagamento: ").ComControl("epr_tp").TipoDecisaoComboBox();
            this.FiltroHelper.AdicionaCampo(x => x.TemDesconto).ComPrioridade(PrioridadeFiltro.MuitoAlta).ComDescricao("Tem Desconto: ").ComControl("epr_td").TipoDecisaoComboBox();
            // Builds the filter form from every field added above; it must run after all
            // AdicionaCampo calls.
            this.FiltroForm = this.FiltroHelper.MontarForm("Filtro de Empréstimos", RadarInstalacao.DiretorioAjuda, RadarInstance.Modulo + ".ContextHelp", TamanhoTelaFiltro.Grande);
        }

        /// <summary>
        /// Uses the first and the last DateTime among the field values as the period, so a single
        /// date gives a one-day period; at least one DateTime value is required because First
        /// throws otherwise.
        /// </summary>
        private static IEnumerable<Emprestimo> OnFiltrarDescontos(object sender, OnFiltrarCustomEventArgs<Emprestimo> args)
        {
            DateTime dataInicial = args.CampoFiltro.Valores.OfType<DateTime>().First();
            DateTime dataFinal = args.CampoFiltro.Valores.OfType<DateTime>().Last();

            // A loan matches when any one of its discounts was paid inside the period.
            return args.ListaFiltrada.Where(x => x.Descontos.Any(y => DateTimeHelper.DataNoPeriodo(y.Pagamento, dataInicial, dataFinal)));
        }

        /// <summary>
        /// The typed value is parsed as a composite key whose month part must equal the loan's
        /// Competencia and whose position must equal IdColetivo; text that fails to parse yields no
        /// loans instead of all of them.
        /// </summary>
        private static IEnumerable<Emprestimo> OnFiltrarIdColetivo(object sender, OnFiltrarCustomEventArgs<Emprestimo> args)
        {
            ChaveComposta codigo;
            if (ChaveComposta.TryParse(args.CampoFiltro.Valores.OfType<string>().First(), out codigo))
            {
                return args.ListaFiltrada.Where(x => x.Competencia == codigo.MesAno && x.IdColetivo == codigo.Posicao);
            }

            return new Emprestimo[0];
        }

        public override void SetDataSourceFiltro()
        {
            if (this.FiltroHelper != null)
            {
                // The editor's data source is untyped, so OfType keeps only Emprestimo items
                // before the list is handed to the filter.
                IEnumerable<Emprestimo> filtrado = (this.Editor.DataSource as System.Collections.IEnumerable).OfType<Emprestimo>();
                this.FiltroHelper.SetDataSource(filtrado);
                this.FiltroHelper.FiltrarCampos();
            }
        }

        public override void SetFocusInPrimeiroControle()
        {
            this.funcionarioTextBox.Focus();
        }

        private void OnRecuperaRegistros(object sender, RegistroEventArgs e)
        {
            // The binder runs first so the manual assignments below are not overwritten by it;
            // only the first record is used.
            this.formDataBinder.Recupera(e.Registros);

            var emprestimo = (Emprestimo)e.Registros[0].Editado;
            // Fields not bound in the designer are copied by hand: the code's month from the
            // competence, and the end month from the read-only box.
            emprestimo.Codigo.MesAno = emprestimo.Competencia;
            emprestimo.TerminoDesconto = this.terminoDescontoTextBox.MesAno;
            emprestimo.TipoValor = this.valorTextBox.TipoValor;
            // The Parcelas option is stored as TipoValor.MesAno and the Valor option as
            // TipoValor.Valor; OnMostraRegistros and GetEmprestimoEditado use the same mapping.
            emprestimo.TipoDesconto = this.parcelasRadioButton.Checked ? TipoValor.MesAno : TipoValor.Valor;
            emprestimo.SetDescontos(this.descontosUserControl.GetDescontos());
        }

        public override void LimpaCampos()
        {
            // In inclusion everything tied to the previous loan is reset: discounts, grid, the
            // total shown as zero with two decimals, and the enabled state for a blank loan.
            if (this.Editor.EmInclusao)
            {
                this.descontosUserControl.LimpaDescontos();
                this.descontosUserControl.LimpaGrid(this.Editor.EmInclusao);
                this.valorTotalLabel.Text = StringHelper.FormatDecimalToString(0m, 2);
                this.HabilitaControles(this.Editor.EmInclusao, new Emprestimo());
            }
            else
            {
                // Outside inclusion only the unidade concedente box and the discounts grid are
                // cleared before the base class continues.
                ControlHelper.LimpaControle(this.unidadeConcedenteTextBox);
                this.descontosUserControl.LimpaGrid(this.Editor.EmInclusao);
            }

            base.LimpaCampos();
        }

        protected override bool OnLimpaCampos()
        {
            // Returns true only in inclusion mode.
            return this.Editor.EmInclusao;
        }

        private void OnMostraRegistros(object sender, RegistroEventArgs e)
        {
            // The binder must run before MostraDescontos below, because it sets the employee from
            // Codigo.IdFuncionario and MostraDescontos reads that employee back from
            // funcionarioTextBox.
            this.formDataBinder.Mostra(e.Registros);

            // Discounts from the previously shown loan are cleared before the new ones are loaded.
            this.descontosUserControl.LimpaDescontos();

            // Uses the record as first loaded, not the edited copy, to restore value type and
            // discount mode.
            Emprestimo emprestimo = (Emprestimo)e.Registros[0].Inicial;
            this.valorTextBox.TipoValor = emprestimo.TipoValor;
            if (emprestimo.TipoDesconto == TipoValor.MesAno)
            {
                // Changing a radio here fires its CheckedChanged handler, which recalculates
                // installments; HabilitaControles below then sets the final enabled state.
                this.parcelasRadioButton.Checked = true;
            }
            else
            {
                this.valorRadioButton.Checked = true;
            }

            this.descontosUserControl.MostraDescontos(this.funcionarioTextBox.FuncionarioSelecionado, emprestimo, this.Editor.BloquearAte);

            this.HabilitaControles(this.Editor.EmInclusao, emprestimo);

            if (this.Editor.EmInclusao)
            {
                // A new inclusion leaves no grid row selected and puts the cursor on the employee.
                this.wkGrid.Selections.Clear();
                this.funcionarioTextBox.Focus();
            }
        }

        private void AtualizaValorParcela(object sender, EventArgs e)
        {
            // Event adapter for the Validated events and for the discounts control's
            // AlterouDesconto.
            this.AtualizaValorParcela();
        }

        private Emprestimo GetEmprestimoEditado()
        {
            // Starts a new loan from the first selected record and overlays the current control
            // values, so calculations and validators see unsaved edits while the assignments below
            // go to the new instance only.
            var emprestimo = new Emprestimo((Emprestimo)this.Editor.Selecionados[0].Editado);

            emprestimo.TipoDesconto = this.parcelasRadioButton.Checked ? TipoValor.MesAno : TipoValor.Valor;
            emprestimo.TipoValor = this.valorTextBox.TipoValor;
            // The total is parsed back from the label text, so it is current only after
            // FormataValorTotal has run.
            emprestimo.ValorTotal = Conversao.ParaDecimal(this.valorTotalLabel.Text);
            emprestimo.InicioDesconto = this.inicioDescontoTextBox.MesAno;
            // The designer limits this box to whole numbers of at most three digits, which fit in
            // a ushort.
            emprestimo.Parcelas = (ushort)this.parcelasValorTextBox.Valor;
            emprestimo.ValorDesconto = this.valorDescontoTextBox.Valor;
            emprestimo.PagamentoFolha = this.pagtoFolhaCheckBox.Checked;
            emprestimo.LimiteDescontoRescisao = this.limiteDescontoRescisaoTextBox.Valor;
            emprestimo.SetDescontos(this.descontosUserControl.GetDescontos());

            return emprestimo;
        }

        private void AtualizaValorParcela()
        {
            Emprestimo emprestimo = this.GetEmprestimoEditado();

            // The discounts control is updated with the rebuilt loan before installments or
            // discount value are read back from it.
            this.descontosUserControl.AtualizaValoresEmprestimo(emprestimo);

            if (emprestimo.TipoDesconto == TipoValor.MesAno)
            {
                // não atualiza parcelas para não perder possíveis alterações manuais nas parcelas de desconto
                emprestimo.ValorDesconto = emprestimo.ValorDesconto;
            }
            else
            {
                // In value mode the number of installments is derived from the discount value; a
                // discount value of zero or less gives 0 installments without calling GetParcelas.
                emprestimo.Parcelas = emprestimo.ValorDesconto > 0 ? emprestimo.GetParcelas() : (ushort)0;
            }

            // Writes the results back to the boxes and recomputes the end month from the same loan
            // and the selected employee.
            this.parcelasValorTextBox.Valor = emprestimo.Parcelas;
            this.valorDescontoTextBox.Valor = emprestimo.ValorDesconto;
            this.terminoDescontoTextBox.MesAno = this.GetTerminoDesconto(emprestimo, this.funcionarioTextBox.FuncionarioSelecionado);

            // Enabled states follow the recalculated loan, for example when the balance or
            // discounts changed.
            this.HabilitaControles(this.Editor.EmInclusao, emprestimo);
        }

        private void HabilitaControles(bool emInclusao, Emprestimo emprestimo)
        {
            // Employee and value can be changed only while including, and the value also locks as
            // soon as the loan has any discount.
            this.funcionarioTextBox.Enabled = emInclusao;
            this.valorTextBox.Enabled = emInclusao && !emprestimo.TemDesconto;

            // atualiza controles de pagamento direto
            this.pagamentoTextBox.Enabled = !emprestimo.TemPagamento && !emprestimo.TemDesconto;
            // Payment fields lock once the loan was paid or discounted; the payroll type also
            // needs PagamentoFolha checked.
            this.pagtoFolhaCheckBox.Enabled = !emprestimo.TemPagamento && !emprestimo.TemDesconto;
            this.tipoFolhaComboBox.Enabled = emprestimo.PagamentoFolha && !emprestimo.TemPagamento && !emprestimo.TemDesconto;

            // atualiza controles de desconto
            this.parcelasValorTextBox.Enabled = emprestimo.TipoDesconto == TipoValor.MesAno && (emprestimo.Saldo > 0 && !this.Editor.GetEmprestimoQuitadoNaRescisao(emprestimo));
            this.valorDescontoTextBox.Enabled = emprestimo.TipoDesconto == TipoValor.Valor && (emprestimo.Saldo > 0 && !this.Editor.GetEmprestimoQuitadoNaRescisao(emprestimo));
            this.inicioDescontoTextBox.Enabled = emprestimo.Saldo > 0 && !emprestimo.TemDesconto;
            this.parcelasRadioButton.Enabled = emInclusao || (emprestimo.Saldo > 0 && !this.Editor.GetEmprestimoQuitadoNaRescisao(emprestimo));
            this.valorRadioButton.Enabled = emInclusao || (emprestimo.Saldo > 0 && !this.Editor.GetEmprestimoQuitadoNaRescisao(emprestimo));
            this.limiteDescontoRescisaoTextBox.Enabled = emInclusao || (emprestimo.Saldo > 0 && !this.Editor.GetEmprestimoQuitadoNaRescisao(emprestimo));
            // The calculation base applies only to percentage values and only during inclusion.
            this.baseCalculoComboBox.Enabled = emInclusao && emprestimo.TipoValor == TipoValor.Percentual;
        }

        /// <summary>
        /// Counts months from the discount start; zero-valued discounts each add one to the span.
        /// Example: 10 installments and 2 zero discounts give 10 + 2 - 1 = 11, so the end is start
        /// plus 11 months. For a fortnightly employee 11 / 2 = 5 and for a weekly one 11 / 5 = 2,
        /// both rounding down by integer division. Without a start month or with 0 installments it
        /// returns MesAno.MinValue.
        /// </summary>
        public MesAno GetTerminoDesconto(Emprestimo emprestimo, Funcionario funcionario)
        {
            if (emprestimo.InicioDesconto != MesAno.MinValue && emprestimo.Parcelas > 0)
            {
                ushort deltaMeses = (ushort)(emprestimo.Parcelas + emprestimo.Descontos.Count(x => x.Valor == 0) - 1);

                if (funcionario != null)
                {
                    if (funcionario.TipoPeriodoPagamento == TipoPeriodoPagamento.Quizenal)
                    {
                        deltaMeses /= 2;
                    }

                    if (funcionario.TipoPeriodoPagamento == TipoPeriodoPagamento.Semanal)
                    {
                        deltaMeses /= 5;
                    }
                }

                return emprestimo.InicioDesconto.Adiciona(deltaMeses);
            }
            else
            {
                return MesAno.MinValue;
            }
        }

        private void okButton_Click(object sender, EventArgs e)
        {
            // When any validator fails nothing is saved and the form stays as it is.
            if (this.formValidator.IsValid)
            {
                this.Cursor = Cursors.WaitCursor;

                try
                {
                    // Recupera triggers OnRecuperaRegistros to move the control values into the
                    // record, Grava saves it, and OnInclusao clears the form for the next loan;
                    // the order cannot change.
                    this.Editor.Recupera();
                    this.Editor.Grava();
                    this.Editor.OnInclusao();
                }
                finally
                {
                    // The cursor is restored even when saving throws; the exception itself is not
                    // caught here.
                    this.Cursor = Cursors.Arrow;
                }
            }
        }

        private void FormataValorTotal()
        {
            // Outside inclusion the label keeps the total loaded by the binder and nothing is
            // recalculated.
            if (this.Editor.EmInclusao)
            {
                if (this.valorTextBox.TipoValor == TipoValor.Valor)
                {
                    // For a fixed value the total is the typed amount with two decimals.
                    this.valorTotalLabel.Text = StringHelper.FormatDecimalToString(this.valorTextBox.Valor, 2);
                }
                else
                {
                    // For any other value type the editor computes the total from the employee,
                    // the chosen base, the typed value and the payment date.
                    this.valorTotalLabel.Text = StringHelper.FormatDecimalToString(this.Editor.GetValorBase(this.funcionarioTextBox.FuncionarioSelecionado, this.baseCalculoComboBox.TipoValorBaseSelecionado, this.valorTextBox.Valor, pagamentoTextBox.Data), 2);
                }

                // Every total change flows into the installment and end-month calculation.
                this.AtualizaValorParcela();
            }
        }

        private void valorTextBox_TipoValorChanged(object sender, EventArgs e)
        {
            if (this.Editor.EmInclusao)
            {
                // Switching away from percentage disables the base and resets it to Nenhum, so no
                // stale base affects the total.
                this.baseCalculoComboBox.Enabled = this.valorTextBox.TipoValor == TipoValor.Percentual;

                if (!this.baseCalculoComboBox.Enabled)
                {
                    this.baseCalculoComboBox.TipoValorBaseSelecionado = TipoValorBase.Nenhum;
                }

                this.FormataValorTotal();
            }
        }

        private void pagtoFolhaCheckBox_CheckedChanged(object sender, EventArgs e)
        {
            // Unchecking payroll payment resets the type to Todas, which emprestimoCustomValidator
            // treats as not informed when PagamentoFolha is on.
            this.tipoFolhaComboBox.Enabled = this.pagtoFolhaCheckBox.Checked;

            if (!this.tipoFolhaComboBox.Enabled)
            {
                this.tipoFolhaComboBox.TipoFolhaSelecionado = TipoFolha.Todas;
            }
        }

        private void wkGrid_LoadCellStyle(object sender, LoadCellStyleEventArgs e)
        {
            var emprestimo = e.DataSource as Emprestimo;

            if (emprestimo == null)
            {
                return;
            }

            // Loans with a nonzero IdColetivo are drawn in green in every column.
            if (emprestimo.IdColetivo != 0)
            {
                e.Style.TextColor = System.Drawing.Color.Green;
            }

            if (e.Column == this.funcionarioGridColumn)
            {
                // The employee column shows the name from the editor's simplified lookup, or empty
                // text when none is found.
                FuncionarioSimplificado f = this.Editor.LeSimplificado(emprestimo.IdFuncionario);
                e.Style.Text = f != null ? f.Nome : string.Empty;
            }
            else if (e.Column == this.baseCalculoGridColumn)
            {
                e.Style.Text = EnumHelper.GetDescricao(emprestimo.BaseCalculo);
            }
            else if (e.Column == this.tipoValorGridColumn)
            {
                e.Style.Text = EnumHelper.GetDescricao(emprestimo.TipoValor);
            }
            else if (e.Column == this.tipoFolhaGridColumn)
            {
                e.Style.Text = EnumHelper.GetDescricao(emprestimo.TipoFolha);
            }
            else if (e.Column == this.pagoGridColumn)
            {
                // The paid column shows "-" for loans not paid through payroll.
                e.Style.Text = emprestimo.PagamentoFolha ? Conversao.ParaString(emprestimo.Pago) : "-";
            }
            else if (e.Column == this.valorGridColumn)
            {
                // Fixed values get an "R$ " prefix and other value types get a " %" suffix, both
                // with two decimals.
                e.Style.Text = emprestimo.TipoValor == TipoValor.Valor ? "R$ " + StringHelper.FormatDecimalToString(emprestimo.Valor, 2) : StringHelper.FormatDecimalToString(emprestimo.Valor, 2) + " %";
            }
        }

        private void funcionarioTextBox_RegistroChanged(object sender, EventArgs e)
        {
            // The total can depend on the employee, so it is recomputed before the payroll types
            // and discount periods follow the new employee.
            this.FormataValorTotal();
            this.SetPeriodoPagamento(this.funcionarioTextBox.FuncionarioSelecionado);
            this.descontosUserControl.SetPeriodoPagamento(this.funcionarioTextBox.FuncionarioSelecionado);
        }

        private void FormataValorTotal(object sender, EventArgs e)
        {
            this.FormataValorTotal();
        }

        public void SetPeriodoPagamento(Funcionario funcionario)
        {
            // With no employee the type falls back to Nenhum and the default branch shows all
            // payroll types.
            TipoPeriodoPagamento tipoPeriodoPagamento = funcionario != null ? funcionario.TipoPeriodoPagamento : TipoPeriodoPagamento.Nenhum;

            switch (tipoPeriodoPagamento)
            {
                case TipoPeriodoPagamento.Mensal:
                    this.tipoFolhaComboBox.SetTiposExibir(TipoFolha.Mensal);
                    break;
                case TipoPeriodoPagamento.Quizenal:
                    this.tipoFolhaComboBox.SetTiposExibir(Calculo.FolhasQuinzenais);
                    break;
                case TipoPeriodoPagamento.Semanal:
                    this.tipoFolhaComboBox.SetTiposExibir(Calculo.FolhasSemanais);
                    break;
                default:
                    this.tipoFolhaComboBox.SetTiposExibir(TipoFolha.Todas);
                    break;
            }

            // If the previous selection is not among the types now shown, it is reset to Todas.
            if (this.tipoFolhaComboBox.SelectedIndex == -1)
            {
                this.tipoFolhaComboBox.TipoFolhaSelecionado = TipoFolha.Todas;
            }
        }

        /// <summary>
        /// Checks run in order and only the first failure is reported; ControlToValidate, null in
        /// the designer, is pointed at the offending control so the error lands on it.
        /// </summary>
        private void emprestimoCustomValidator_CustomValidation(object sender, CustomValidationEventArgs e)
        {
            Emprestimo emprestimo = this.GetEmprestimoEditado();
            if (emprestimo.ValorTotal == 0)
            {
                e.IsValid = false;
                e.ErrorMessage = "O valor do empréstimo deve ser informado.";
                this.emprestimoCustomValidator.ControlToValidate = this.valorTextBox;
            }
            else if (emprestimo.PagamentoFolha && this.tipoFolhaComboBox.TipoFolhaSelecionado == TipoFolha.Todas)
            {
                e.IsValid = false;
                e.ErrorMessage = "O tipo de folha para pagamento do empréstimo deve ser informado.";
                this.emprestimoCustomValidator.ControlToValidate = this.tipoFolhaComboBox;
            }
            else if (emprestimo.TipoDesconto == TipoValor.Valor && emprestimo.ValorDesconto > emprestimo.ValorTotal)
            {
                e.IsValid = false;
                e.ErrorMessage = "O valor do desconto informado é superior ao valor do empréstimo.";
                this.emprestimoCustomValidator.ControlToValidate = this.valorDescontoTextBox;
            }
            else if (emprestimo.InicioDesconto < new MesAno(this.pagamentoTextBox.Data))
            {
                e.IsValid = false;
                e.ErrorMessage = "O início do desconto deve ser posterior à competência do pagamento do empréstimo.";
                this.emprestimoCustomValidator.ControlToValidate = this.inicioDescontoTextBox;
            }
            else if (emprestimo.Saldo > 0 && emprestimo.ValorDesconto == 0)
            {
                e.IsValid = false;
                e.ErrorMessage = string.Format("Não existem parcelas suficientes para desconto do valor do empréstimo ao {0}.", Funcionario.DescricaoTela);
                this.emprestimoCustomValidator.ControlToValidate = this.parcelasValorTextBox;
            }
        }

        /// <summary>
        /// CheckedChanged fires for a radio both when it is checked and when it is unchecked; the
        /// HabilitaControles call inside AtualizaValorParcela then sets the enabled state from
        /// parcelasRadioButton.Checked.
        /// </summary>
        private void parcelasRadioButton_CheckedChanged(object sender, EventArgs e)
        {
            this.HabilitaControlesDesconto(true);
            this.AtualizaValorParcela();
        }

        private void valorRadioButton_CheckedChanged(object sender, EventArgs e)
        {
            this.HabilitaControlesDesconto(false);
            this.AtualizaValorParcela();
        }

        private void HabilitaControlesDesconto(bool utilizaParcelas)
        {
            this.parcelasValorTextBox.Enabled = utilizaParcelas;
            this.valorDescontoTextBox.Enabled = !utilizaParcelas;
        }

        private void somaLimitesDescontoCustomValidator_CustomValidation(object sender, CustomValidationEventArgs e)
        {
            uint idFuncionario = this.funcionarioTextBox.IdFuncionario;

            // Without an employee there is nothing to compare against.
            if (idFuncionario == 0)
            {
                return;
            }

            Emprestimo emprestimo = this.GetEmprestimoEditado();
            EmprestimoFiltro filtro = new EmprestimoFiltro();
            filtro.AdicionaFuncionario(idFuncionario);

            // Loads every saved loan of the employee, and the current loan is skipped by Id so it
            // is counted once with its edited limit.
            Emprestimo[] emprestimos = this.Editor.EmprestimoBiz.Busca(filtro);

            // A limit of 0 counts as 100. Example: this loan at 10, one open loan at 15 and
            // another at 0 give 10 + 15 + 100 = 125, above 30, so the warning shows.
            decimal soma = emprestimo.LimiteDescontoRescisao > 0 ? emprestimo.LimiteDescontoRescisao : 100;
            bool algumEmprestimoNaoQuitado = false;

            foreach (Emprestimo outroEmprestimo in emprestimos)
            {
                if (outroEmprestimo.Id == emprestimo.Id)
                {
                    continue;
                }

                // Only other loans with a balance that were not settled in a termination add to
                // the sum.
                if (outroEmprestimo.Saldo > 0 && (!this.Editor.GetEmprestimoQuitadoNaRescisao(outroEmprestimo)))
                {
                    soma += outroEmprestimo.LimiteDescontoRescisao > 0 ? outroEmprestimo.LimiteDescontoRescisao : 100;
                    algumEmprestimoNaoQuitado = true;
                }
            }

            // Only warns, and only when at least one other open loan exists; a single loan is
            // covered by the separate limit validator.
            if (algumEmprestimoNaoQuitado && soma > (decimal)30.0)
            {
                BaseForm parent = this.Parent as BaseForm;

                // The message appears only when the control is hosted directly in a BaseForm.
                if (parent != null)
                {
                    parent.MessageBox("A soma dos limites de desconto na rescisão dos empréstimos deste empregado está acima de 30%.", MessageBoxIcon.Warning);
                }
            }

            // Always valid: the sum is a warning and never blocks saving.
            e.IsValid = true;
        }

        private void limiteDescontoRescisaCustomValidator_CustomValidation(object sender, CustomValidationEventArgs e)
        {
            string erro = string.Empty;
            Emprestimo emprestimo = this.GetEmprestimoEditado();

            // Exactly 30 passes silently, anything above 30 warns, and 0 warns as unlimited; none
            // of these blocks saving.
            if (emprestimo.LimiteDescontoRescisao > (decimal)30.0)
            {
                erro = "O limite de desconto na rescisão está acima de 30%";
            }
            else if (emprestimo.LimiteDescontoRescisao == 0)
            {
                erro = "O limite de desconto na rescisão não foi informado, portanto o desconto deste empréstimo na rescisão ficará acima de 30%";
            }

            if (!string.IsNullOrEmpty(erro))
            {
                BaseForm parent = this.Parent as BaseForm;

                if (parent != null)
                {
                    parent.MessageBox(erro, MessageBoxIcon.Warning);
                }
            }

            e.IsValid = true;
        }

        private void matriculaInstituicaoCustomValidator_CustomValidation(object sender, CustomValidationEventArgs e)
        {
            // The institution registration is required only for loans with an FGTS guarantee, and
            // any non-empty text, including spaces, passes.
            if (this.garantiaFGTSCheckBox.Checked && string.IsNullOrEmpty(this.matriculaInstituicaoTextBox.Text))
            {
                e.IsValid = false;
            }
            else
            {
                e.IsValid = true;
            }
        }

        private void numeroContratoCustomValidator_CustomValidation(object sender, CustomValidationEventArgs e)
        {
            // The contract number has the same rule: required only with an FGTS guarantee.
            if (this.garantiaFGTSCheckBox.Checked && string.IsNullOrEmpty(this.numeroContratoTextBox.Text))
            {
                e.IsValid = false;
            }
            else
            {
                e.IsValid = true;
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (this.components != null)
                {
                    this.components.Dispose();
                }

                // The constructor subscribed to RadarInstance; removing the handler stops the
                // event from reaching a disposed control and from keeping a reference to it.
                RadarInstance.InicializouEmpresa -= this.OnInicializouEmpresa;
            }

            base.Dispose(disposing);
        }
    }
}
