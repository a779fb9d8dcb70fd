/*
 * Edits collective loans, each applied to a set of selected employees: a grid lists the records,
 * the data panel edits the selected one, and a filter form searches them. The constructor hooks
 * the editor's show and recover events, so formDataBinder moves bound values between controls and
 * record and the handlers copy the rest by hand, such as value type, discount mode and the
 * employee list. Edits to value, discount mode, start and payment period run AtualizaValorParcela,
 * which builds a record from the controls and writes back installments, discount value and end
 * competence. Saving needs every validator to pass, then recovers, records with a progress dialog,
 * and returns to inclusion.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using WK;
using WK.Radar;
using WK.Radar.Folha.Biz;
using WK.Radar.Folha.Objetos;
using WK.Radar.Objetos;
using WK.Windows;
using WK.Windows.Forms;
using WK.Windows.Forms.Validators;
using WK.Windows.Filtro;
using WK.Windows.Filtro.Campos;
using WK.Windows.Filtro.Enums;
using WK.Windows.Filtro.Objetos;

namespace FPEmprestimo {
    public sealed partial class EmprestimoColetivoUserControl : EmprestimoUserControl {
        /// <summary>
        /// Created before InitializeComponent and shared by the grid (wkGrid.Editor) and the
        /// FiltroHelper property of the designer half, which reads and writes its helper through
        /// this field.
        /// </summary>
        private readonly EmprestimoColetivoRegistroEditor editor;

        /// <summary>
        /// Cria objeto user control empréstimo coletivo.
        /// </summary>
        public EmprestimoColetivoUserControl() {
            this.editor = new EmprestimoColetivoRegistroEditor();
            this.InitializeComponent();

            if ( this.editor != null ) {
                // Routes the editor's show and recover cycles to the handlers below, where the
                // binder and the hand-copied fields are kept in step.
                this.editor.MostraRegistros += this.OnMostraRegistros;
                this.editor.RecuperaRegistros += this.OnRecuperaRegistros;
            }
            this.wkGrid.Editor = this.editor;
            this.empregadoLabel.Text = Funcionario.DescricaoTelaUpper + ":";
            this.formValidator.Modulo = Modulo.Folha;
            // Static event; Dispose in the designer half removes this handler, so the static event
            // does not keep the control reachable after disposal.
            RadarInstance.InicializouEmpresa += this.OnInicializouEmpresa;
            // When no company is open yet the filter stays unbuilt and FiltroHelper stays null
            // until AdicionaCamposFiltro runs for a company.
            if ( RadarInstance.TemEmpresaAberta ) this.AdicionaCamposFiltro( RadarInstance.EmpresaAtual );
            // Starts in inclusion mode, which OnMostraRegistros and the other handlers read
            // through editor.EmInclusao.
            this.editor.OnInclusao();
        }

        #region Overrides e Met. Virtuais

        /// <summary>
        /// Obtem editor.
        /// </summary>
        internal override EmprestimoRegistroEditor Editor {
            // Returns the same editor instance that drives the grid, typed as the base
            // EmprestimoRegistroEditor.
            get { return this.editor; }
        }

        /// <summary>
        /// Obtem o objeto Label referente a ação inclusão / alteração.
        /// </summary>
        public override Label AcaoLabel {
            get { return this.acaoLabel; }
        }

        /// <summary>
        /// Obtem o objeto Button referente ao botão aceitar.
        /// </summary>
        public override Button AcceptButton {
            get { return this.okButton; }
        }

        /// <summary>
        /// Obtem o objeto Button refetente ao botão cancelar.
        /// </summary>
        public override Button CancelButton {
            get { return this.cancelarButton; }
        }

        /// <summary>
        /// Obtem o controle container dos objetos de tela.
        /// </summary>
        public override Control DataParentControl {
            get { return this.dataPanel; }
        }

        /// <summary>
        /// Obtem o WKGrid com os registros do empréstimo.
        /// </summary>
        public override WKGrid Grid {
            get { return this.wkGrid; }
        }

        /// <summary>
        /// Atualiza os dados do filtro com os empréstimos coletivos da tabela de trabalho.
        /// </summary>
        public override void SetDataSourceFiltro() {
            // FiltroHelper is null until AdicionaCamposFiltro has run, so this does nothing before
            // a company is loaded; OfType keeps only EmprestimoColetivo items of the editor's data
            // source.
            if ( this.FiltroHelper != null ) {
                IEnumerable<EmprestimoColetivo> itens =
                    ( this.editor.DataSource as IEnumerable ).OfType<EmprestimoColetivo>();
                this.FiltroHelper.SetDataSource( itens );
                this.FiltroHelper.FiltrarCampos();
            }
        }

        #endregion

        #region Eventos Botões

        private void OnSair( object sender, EventArgs e ) {
            // Cancel button handler: calls Application.Exit, which ends the application.
            Application.Exit();
        }

        /// <summary>
        /// Define o controle que seja incializado após a chamada de OnIncluir e OnEditar.
        /// </summary>
        public override void SetFocusInPrimeiroControle() {
            this.tipoPeriodoPagamentoComboBox.Focus();
        }

        /// <summary>
        /// Evento chamado para recuperar os registros.
        /// </summary>
        private void OnRecuperaRegistros( object sender, RegistroEventArgs e ) {
            // Only the first record of the event is completed by hand. Codigo takes its MesAno
            // from Competencia, and the value type and discount mode come from controls the binder
            // does not map: the radio buttons have a null bind property.
            this.formDataBinder.Recupera( e.Registros );
            EmprestimoColetivo registro = (EmprestimoColetivo)e.Registros[0].Editado;
            registro.Codigo.MesAno = registro.Competencia;
            registro.TerminoDesconto = this.terminoDescontoTextBox.MesAno;
            registro.TipoValor = this.valorTextBox.TipoValor;
            registro.TipoDesconto = this.parcelasRadioButton.Checked ? TipoValor.Quantidade : TipoValor.Valor;

            // Stores the IDs checked in the selection control on the record, so the record's
            // employee list matches what the user ticked.
            registro.SetFuncionarios( this.selecaoFuncionariosControl.Selecionados );
        }
        
        /// <summary>
        /// Evento chamado para mostrar os registros.
        /// </summary>
        private void OnMostraRegistros( object sender, RegistroEventArgs e ) {
            // Reads the Inicial state of the first record, while OnRecuperaRegistros writes
            // Editado. Value type, discount radio and period-based sheet types are restored by
            // hand because the binder does not cover them.
            this.formDataBinder.Mostra( e.Registros );
            EmprestimoColetivo registro = (EmprestimoColetivo)e.Registros[0].Inicial;
            this.valorTextBox.TipoValor = registro.TipoValor;
            if ( registro.TipoDesconto == TipoValor.Quantidade )
                this.parcelasRadioButton.Checked = true;
            else
                this.valorRadioButton.Checked = true;
            this.SetPeriodoPagamento( registro.PeriodoPagamento );

            // In inclusion the grid selection is cleared and the dependent discount fields
            // recomputed. In edit, HabilitaControles disables period, value and base of
            // calculation, which can only be set while including. The employee list is reloaded in
            // both cases.
            if ( this.editor.EmInclusao ) {
                this.wkGrid.Selections.Clear();
                this.AtualizaValorParcela();
                this.tipoPeriodoPagamentoComboBox.Focus();
            } else {
                this.HabilitaControles( this.editor.EmInclusao, registro );
            }
            this.AtualizaSelecaoFuncionarios();
        }

        #endregion

        #region Filtro
        /// <summary>
        /// Adiciona campos no filtro.
        /// </summary>
        public override void AdicionaCamposFiltro( AbreEmpresaResult empresa ) {
            // Skips the rebuild when the helper was already built for the same company, so the
            // filter keeps its state when the event repeats.
            if ( this.FiltroHelper != null && ( (AbreEmpresaResult)this.FiltroHelper.EmpresaAtual ).Empresa == empresa.Empresa )
                return;

            this.FiltroHelper = new FiltroHelper<EmprestimoColetivo>( "FiltroEmprestimoColetivo", empresa );
            this.FiltroHelper.OnFiltrar += this.OnFiltrar<EmprestimoColetivo>;

            // String names of nine TipoFolha members, handed to the TipoFolha field's
            // CheckableTextBox at the end of the list.
            string[] tiposFolha = { TipoFolha.Nenhum.ToString(), 
                                          TipoFolha.CompetenciaSuperior.ToString(),
                                          TipoFolha.Complementar.ToString(),
                                          TipoFolha.Rescisao.ToString(),
                                          TipoFolha.AdiantamentoSalarial.ToString(),
                                          TipoFolha.Ferias.ToString(),
                                          TipoFolha.Participacao.ToString(),
                                          TipoFolha.Semanal.ToString(),
                                          TipoFolha.Lancamento.ToString() };

            // Each field chains priority, label, control key and editor type; the ones marked
            // TipoFiltro.Intervalo filter by a range instead of a single value.
            this.FiltroHelper.AdicionaCampo( x => x.Codigo ).ComPrioridade( PrioridadeFiltro.Alta )
                .ComDescricao( "Código: " ).ComControl( "eprc_cod" ).MaskedTextBox( "####-######", true );
            // A collective loan holds several employees, so this field filters through
            // OnFiltrarFuncionario instead of comparing IdFuncionario directly.
            this.FiltroHelper.AdicionaCampo( x => x.IdFuncionario ).ComPrioridade( PrioridadeFiltro.Media )
                .ComDescricao( string.Format( "{0}: ", Funcionario.DescricaoTelaUpper ) )
                .FiltroCustom( OnFiltrarFuncionario ).ComControl( "eprc_func" ).F4TextBoxSelecaoMultipla<FuncionarioSimplificado, WK.Radar.Windows.FuncionarioTextBoxSelecaoMultipla>( x => x.Id, ( (FiltroBase)null ) );
            this.FiltroHelper.AdicionaCampo( x => x.PeriodoPagamento ).ComPrioridade( PrioridadeFiltro.Alta )
                .ComDescricao( "Período Pagamento: " ).ComControl( "eprc_pag" )
                .BaseEnumComboBox<TipoPeriodoPagamento>( false, null, true );
            this.FiltroHelper.AdicionaCampo( x => x.Pagamento ).ComPrioridade( PrioridadeFiltro.Media )
                .ComDescricao( "Pagamento: " ).ParaFiltragem( TipoFiltro.Intervalo ).ComControl( "eprc_pagto" )
                .DataTextBox( TipoDataTextBox.NormalExterna );
            // The vigência field is bound to TerminoDesconto but filtered by OnFiltrarVigencia, a
            // custom rule.
            this.FiltroHelper.AdicionaCampo( x => x.TerminoDesconto ).ComPrioridade( PrioridadeFiltro.Media ).ComDescricao( "Vigência Desconto: " )
                .ParaFiltragem( TipoFiltro.Intervalo ).FiltroCustom( OnFiltrarVigencia<EmprestimoColetivo> ).ComControl( "eprc_ini" )
                .CompetenciaTextBox();
            this.FiltroHelper.AdicionaCampo( x => x.Parcelas ).ComPrioridade( PrioridadeFiltro.Media ).ComDescricao( "Parcelas: " )
                .ParaFiltragem( TipoFiltro.Intervalo ).ComControl( "eprc_parc" ).NumericTextBox<UInt16>();
            this.FiltroHelper.AdicionaCampo( x => x.Valor ).ComPrioridade( PrioridadeFiltro.Media ).ComDescricao( "Valor: " )
                .ParaFiltragem( TipoFiltro.Intervalo ).ComControl( "eprc_vlr" ).NumericTextBox<Decimal>();
            this.FiltroHelper.AdicionaCampo( x => x.ValorDesconto ).ComPrioridade( PrioridadeFiltro.Media )
                .ComDescricao( "Valor Desconto: " ).ParaFiltragem( TipoFiltro.Intervalo ).ComControl( "eprc_desc" ).NumericTextBox<Decimal>();
            this.FiltroHelper.AdicionaCampo( x => x.PagamentoFolha ).ComPrioridade( PrioridadeFiltro.Media ).ComDescricao( "Pagto Folha: " )
                .ComControl( "eprc_pgf" ).TipoDecisaoComboBox();
            this.FiltroHelper.AdicionaCampo( x => x.TipoFolha ).ComPrioridade( PrioridadeFiltro.Media ).ComDescricao( "Tipo Folha: " )
                .ComControl( "eprc_tf" ).CheckableTextBox<TipoFolha>( 1, tiposFolha );

            // The form's context help key is the current module name plus ".ContextHelp", resolved
            // in RadarInstalacao.DiretorioAjuda.
            this.FiltroForm = this.FiltroHelper.MontarForm( "Filtro de Empréstimos Coletivos", RadarInstalacao.DiretorioAjuda, string.Concat( RadarInstance.Modulo.ToString(), ".ContextHelp" ), TamanhoTelaFiltro.Pequeno );
        }

        /// <summary>
        /// Keeps the loans for which CollectionHelper.ContemGeneric reports a match between the
        /// employee IDs picked in the filter and the loan's own employee IDs.
        /// </summary>
        private static IEnumerable<EmprestimoColetivo> OnFiltrarFuncionario( object sender, OnFiltrarCustomEventArgs<EmprestimoColetivo> args ) {
            IEnumerable<UInt32> ids = args.CampoFiltro.Valores.OfType<FuncionarioSimplificado>().Select( x => x.Id );
            return args.ListaFiltrada.Where( x => CollectionHelper.ContemGeneric( ids, x.GetIdsFuncionarios() ) );
        }
        #endregion

        #region Eventos
        private void AtualizaValorParcela( object sender, EventArgs e ) {
            this.AtualizaValorParcela();
        }

        /// <summary>
        /// Builds a new EmprestimoColetivo from the first selection's edited record and overlays
        /// the values currently typed in the panel, so calculations and validators see unsaved
        /// input. Needs at least one selected record in the editor.
        /// </summary>
        private EmprestimoColetivo GetEmprestimoEditado() {
            EmprestimoColetivo registro = new EmprestimoColetivo( (EmprestimoColetivo)this.editor.Selecionados[0].Editado );
            registro.PeriodoPagamento = this.tipoPeriodoPagamentoComboBox.TipoPeriodoPagamentoSelecionado;
            registro.TipoDesconto = this.parcelasRadioButton.Checked ? TipoValor.Quantidade : TipoValor.Valor;
            registro.TipoValor = this.valorTextBox.TipoValor;
            // Valor is kept only for a currency amount; for any other type this record carries 0,
            // so a percentage such as 10,00 % reaches the checks below as 0.
            registro.Valor = registro.TipoValor == TipoValor.Valor ? this.valorTextBox.Text.ParaDecimal() : 0;
            registro.InicioDesconto = this.inicioDescontoTextBox.MesAno;
            // The installments box allows at most 3 integer digits and no decimals, so its value
            // (at most 999) fits the UInt16 cast.
            registro.Parcelas = (UInt16)this.parcelasValorTextBox.Valor;
            registro.ValorDesconto = this.valorDescontoTextBox.Valor;
            registro.PagamentoFolha = this.pagtoFolhaCheckBox.Checked;
            registro.LimiteDescontoRescisao = this.limiteDescontoRescisaoTextBox.Valor;
            return registro;
        }

        /// <summary>
        /// Recomputes installments, discount value and end competence from a record built by
        /// GetEmprestimoEditado, writes them to the panel, then resets enable states from the same
        /// record.
        /// </summary>
        private void AtualizaValorParcela() {
            EmprestimoColetivo registro = this.GetEmprestimoEditado();

            // In installment mode the assignment stores the amount that the getter works out from
            // the balance and the installment count. In value mode the installment count comes
            // from the per-installment amount, and it stays at 0 while no amount is given.
            if ( registro.TipoDesconto == TipoValor.Quantidade )
                registro.ValorDesconto = registro.ValorDesconto;
            else
                registro.Parcelas = registro.ValorDesconto > 0 ? registro.GetParcelas() : (UInt16)0;

            // Parcelas is written before the end competence because GetTerminoDesconto counts from
            // the installment number settled just above.
            this.parcelasValorTextBox.Valor = registro.Parcelas;
            this.valorDescontoTextBox.Valor = registro.ValorDesconto;
            this.terminoDescontoTextBox.MesAno = this.GetTerminoDesconto( registro );
            this.HabilitaControles( this.editor.EmInclusao, registro );
        }

        /// <summary>
        /// Period and value are editable only during inclusion; base of calculation also needs a
        /// percentage value. The sheet type follows PagamentoFolha, and exactly one of installments
        /// or discount value is enabled, chosen by TipoDesconto.
        /// </summary>
        private void HabilitaControles( bool emInclusao, EmprestimoColetivo emprestimo ) {
            this.tipoPeriodoPagamentoComboBox.Enabled = emInclusao;
            this.valorTextBox.Enabled = emInclusao;
            this.tipoFolhaComboBox.Enabled = emprestimo.PagamentoFolha;
            this.baseCalculoComboBox.Enabled = emInclusao && emprestimo.TipoValor == TipoValor.Percentual;
            this.parcelasValorTextBox.Enabled = emprestimo.TipoDesconto == TipoValor.Quantidade;
            this.valorDescontoTextBox.Enabled = emprestimo.TipoDesconto == TipoValor.Valor;
        }

        /// <summary>
        /// Obtem o término do desconto do empréstimo.
        /// </summary>
        public MesAno GetTerminoDesconto( EmprestimoColetivo emprestimo ) {
            // Livre periods have no end. Otherwise the end is the start advanced by Parcelas-1,
            // halved (integer division) for quinzenal and divided by 5 for semanal. For 10
            // installments: monthly adds 9, quinzenal 4, semanal 1. An unset start or 0
            // installments gives MesAno.MinValue, so Parcelas-1 never underflows.
            if ( emprestimo.PeriodoPagamento == TipoPeriodoPagamento.Livre )
                return MesAno.MinValue;
            else if ( emprestimo.InicioDesconto != MesAno.MinValue && emprestimo.Parcelas > 0 ) {
                UInt16 aux = (UInt16)( emprestimo.Parcelas - 1 );
                if ( emprestimo.PeriodoPagamento == TipoPeriodoPagamento.Quinzenal )
                    aux /= 2;
                if ( emprestimo.PeriodoPagamento == TipoPeriodoPagamento.Semanal )
                    aux /= 5;
                return emprestimo.InicioDesconto.Adiciona( aux );
            }
            return MesAno.MinValue;
        }

        private void okButton_Click( object sender, EventArgs e ) {
            // IsValid runs every validator of formValidator, including the custom ones below that
            // may show message boxes or ask a yes/no question.
            if ( this.formValidator.IsValid ) {
                this.Cursor = Cursors.WaitCursor;
                try {
                    using ( ProgressBarForm form = new ProgressBarForm() ) {
                        // The tag carries the progress form's remote event handler to the editor.
                        // Recupera must run before Grava so the record holds the panel's values;
                        // after the dialog closes the panel returns to inclusion.
                        EmprestimoColetivoRegistroEditorTag tag = new EmprestimoColetivoRegistroEditorTag( form.GetRemoteEventHandler() );
                        this.editor.Recupera();
                        this.editor.Grava( tag );
                        form.ShowDialog( this.FindForm() );
                        this.editor.OnInclusao();
                    }
                } finally {
                    // Runs even when recording throws, so the wait cursor is always cleared.
                    this.Cursor = Cursors.Arrow;
                }
            }
        }

        /// <summary>
        /// Formata os controle para valor em R$ caso altere
        /// </summary>
        private void FormataValorTotal() {
            // Only recomputes while including; in edit mode the panel keeps what OnMostraRegistros
            // showed.
            if ( this.editor.EmInclusao )
                this.AtualizaValorParcela();
        }

        /// <summary>
        /// During inclusion, base of calculation is enabled only for a percentage, and any other
        /// value type resets it to 0 before the totals are recomputed.
        /// </summary>
        private void valorTextBox_TipoValorChanged( object sender, EventArgs e ) {
            if ( this.editor.EmInclusao ) {
                this.baseCalculoComboBox.Enabled = this.valorTextBox.TipoValor == TipoValor.Percentual;
                if ( !this.baseCalculoComboBox.Enabled )
                    this.baseCalculoComboBox.TipoValorBaseSelecionado = 0;
                this.FormataValorTotal();
            }
            // Se % sempre desconta por parcelas
            if ( this.valorTextBox.TipoValor == TipoValor.Percentual )
                this.parcelasRadioButton.Checked = true;
            // Both discount radios stay enabled only for a currency value; for other types the
            // discount value and its label are hidden and installment mode stays forced.
            this.parcelasRadioButton.Enabled = this.valorTextBox.TipoValor == TipoValor.Valor;
            this.valorRadioButton.Enabled = this.valorTextBox.TipoValor == TipoValor.Valor;
            this.label8.Visible = this.valorTextBox.TipoValor == TipoValor.Valor;
            this.valorDescontoTextBox.Visible = this.valorTextBox.TipoValor == TipoValor.Valor;
        }

        /// <summary>
        /// Unchecking payroll payment also clears the sheet type to 0, so a disabled combo never
        /// keeps an old choice.
        /// </summary>
        private void pagtoFolhaCheckBox_CheckedChanged( object sender, EventArgs e ) {
            this.tipoFolhaComboBox.Enabled = this.pagtoFolhaCheckBox.Checked;
            if ( !this.tipoFolhaComboBox.Enabled )
                this.tipoFolhaComboBox.TipoFolhaSelecionado = 0;
        }

        /// <summary>
        /// Fills the columns with a null MappingName, whose text the grid cannot take from a
        /// property. A null code shows empty text; Valor shows "R$ " and two decimals for a
        /// currency amount, and two decimals plus " %" for any other type.
        /// </summary>
        private void wkGrid_LoadCellStyle( object sender, LoadCellStyleEventArgs e ) {
            EmprestimoColetivo registro = e.DataSource as EmprestimoColetivo;
            if ( registro == null )
                return;

            if ( e.Column == this.codigoGridColumn ) {
                e.Style.Text = registro.Codigo?.ToString();
            } else if ( e.Column == this.baseCalculoGridColumn ) {
                e.Style.Text = registro.BaseCalculo.GetDescricao();
            } else if ( e.Column == this.tipoValorGridColumn ) {
                e.Style.Text = registro.TipoValor.GetDescricao();
            } else if ( e.Column == this.tipoFolhaGridColumn ) {
                e.Style.Text = registro.TipoFolha.GetDescricao();
            } else if ( e.Column == this.valorGridColumn ) {
                e.Style.Text = registro.TipoValor == TipoValor.Valor ? "R$ " + registro.Valor.FormatDecimalToString( 2 )
                    : registro.Valor.FormatDecimalToString( 2 ) + " %";
            }
        }

        /// <summary>
        /// Shared by the base-of-calculation change and valorTextBox validation; besides
        /// recomputing, it reapplies the sheet types for the selected payment period.
        /// </summary>
        private void FormataValorTotal( object sender, EventArgs e ) {
            this.FormataValorTotal();
            this.SetPeriodoPagamento( this.tipoPeriodoPagamentoComboBox.TipoPeriodoPagamentoSelecionado );
        }

        /// <summary>
        /// Configura os TipoFolhas a exibir e usar como base no filtro de funcionários conforme o PeriodoPagamento selecionado.
        /// </summary>
        public void SetPeriodoPagamento( TipoPeriodoPagamento periodoPagamento ) {
            // Mensal offers Salario and Complementar, quinzenal and semanal use the sets from
            // Calculo, and any other period, Livre included, offers only Nenhum.
            switch ( periodoPagamento ) {
                case TipoPeriodoPagamento.Mensal:
                    this.tipoFolhaComboBox.SetTiposExibir( TipoFolha.Salario | TipoFolha.Complementar );
                    break;
                case TipoPeriodoPagamento.Quinzenal:
                    this.tipoFolhaComboBox.SetTiposExibir( Calculo.FolhasQuinzenais );
                    break;
                case TipoPeriodoPagamento.Semanal:
                    this.tipoFolhaComboBox.SetTiposExibir( Calculo.FolhasSemanais );
                    break;
                default:
                    this.tipoFolhaComboBox.SetTiposExibir( TipoFolha.Nenhum );
                    break;
            }
            // When the current sheet type is not among the offered ones the combo has no
            // selection, so it is reset to Nenhum.
            if ( this.tipoFolhaComboBox.SelectedIndex == -1 )
                this.tipoFolhaComboBox.TipoFolhaSelecionado = TipoFolha.Nenhum;
        }

        /// <summary>
        /// The checks run in order and only the first failure is reported; ControlToValidate is
        /// moved to the failing control so the message points at it. Order: zero value, payroll
        /// payment without sheet type, no employee, start before payment, discount above value,
        /// then the per-employee check.
        /// </summary>
        private void emprestimoCustomValidator_CustomValidation( object sender, CustomValidationEventArgs e ) {
            EmprestimoColetivo emprestimo = this.GetEmprestimoEditado();

            if ( this.valorTextBox.Valor == 0 ) {
                e.IsValid = false;
                e.ErrorMessage = "O valor do empréstimo deve ser informado.";
                this.emprestimoCustomValidator.ControlToValidate = this.valorTextBox;
            } else if ( this.pagtoFolhaCheckBox.Checked && this.tipoFolhaComboBox.TipoFolhaSelecionado == TipoFolha.Nenhum ) {
                e.IsValid = false;
                e.ErrorMessage = "O tipo de folha para pagamento do empréstimo deve ser informado.";
                this.emprestimoCustomValidator.ControlToValidate = this.tipoFolhaComboBox;
            } else if ( this.selecaoFuncionariosControl.FuncionariosSelecionados.Length == 0 ) {
                e.IsValid = false;
                e.ErrorMessage = string.Format( "Nenhum {0} selecionado.", Funcionario.DescricaoTela );
                this.emprestimoCustomValidator.ControlToValidate = this.selecaoFuncionariosControl;
            } else if ( this.inicioDescontoTextBox.MesAno < new MesAno( this.pagamentoTextBox.Data ) ) {
                e.IsValid = false;
                e.ErrorMessage = "O início do desconto deve ser posterior à competência do pagamento do empréstimo.";
                this.emprestimoCustomValidator.ControlToValidate = this.inicioDescontoTextBox;
            } else if ( this.valorTextBox.TipoValor == TipoValor.Valor && emprestimo.ValorDesconto > emprestimo.Valor ) {
                e.IsValid = false;
                e.ErrorMessage = "O valor do desconto informado é superior ao valor do empréstimo.";
                this.emprestimoCustomValidator.ControlToValidate = this.valorDescontoTextBox;
            } else {
                // For each employee of the loan, reads that employee's individual loan and skips
                // those not belonging to this collective. The first one with a payment or discount
                // triggers a single question; answering No makes the validation fail, and either
                // answer stops the loop.
                foreach ( ChaveFuncionario idFunc in emprestimo.Funcionarios ) {
                    var atual = this.editor.EmprestimoBiz.Le( new ChaveCompostaFuncionario( emprestimo.Competencia, idFunc.IdFuncionario, idFunc.Id ) );
                    if ( atual == null || atual.IdColetivo != emprestimo.Id )
                        continue;
                    if ( atual.TemPagamento || atual.TemDesconto ) {
                        if ( MessageBox.Show( string.Format( "Existem {0} com pagamentos e/ou descontos já efetuados, que serão removidos do empréstimo coletivo.\n\nDeseja continuar e aplicar as alterações efetuadas aos demais {0}?",
                                 Funcionario.DescricaoTelaPlural ), "Radar Folha", MessageBoxButtons.YesNo, MessageBoxIcon.Question ) == DialogResult.No ) {
                            e.IsValid = false;
                            e.CustomMessage = true;
                            e.ErrorMessage = "Gravação não efetuada.";
                            this.emprestimoCustomValidator.ControlToValidate = this.selecaoFuncionariosControl;
                        }
                        break;
                    }
                }
            }
        }

        private void tipoPeriodoPagamentoComboBox_SelectedIndexChanged( object sender, EventArgs e ) {
            this.SetPeriodoPagamento( this.tipoPeriodoPagamentoComboBox.TipoPeriodoPagamentoSelecionado );
            this.AtualizaSelecaoFuncionarios();
        }

        private void AtualizaSelecaoFuncionarios( object sender, EventArgs e ) {
            this.AtualizaSelecaoFuncionarios();
        }

        /// <summary>
        /// In inclusion the list is loaded from the typed payment date with nothing pre-checked; in
        /// edit it uses the start date of the original competence and pre-checks the loan's current
        /// employees.
        /// </summary>
        private void AtualizaSelecaoFuncionarios() {
            if ( this.editor.EmInclusao )
                this.SetFuncionarios( this.tipoPeriodoPagamentoComboBox.TipoPeriodoPagamentoSelecionado, this.pagamentoTextBox.Data, new UInt32[0] );
            else {
                EmprestimoColetivo emprestimo = (EmprestimoColetivo)this.editor.Selecionados[0].Inicial;
                this.SetFuncionarios( this.tipoPeriodoPagamentoComboBox.TipoPeriodoPagamentoSelecionado, emprestimo.Competencia.DataInicial, emprestimo.GetIdsFuncionarios());
            }
        }

        /// <summary>
        /// BeginUpdate and EndUpdate bracket the change. Employees are loaded only with an open
        /// company, a period other than Livre and a set date; otherwise the selection is emptied
        /// and the control disabled.
        /// </summary>
        private void SetFuncionarios( TipoPeriodoPagamento periodoPagamento, DateTime dataBase, UInt32[] selecionados ) {
            this.selecaoFuncionariosControl.BeginUpdate();
            if ( RadarInstance.TemEmpresaAberta && periodoPagamento != TipoPeriodoPagamento.Livre && dataBase != DateTime.MinValue ) {
                this.Cursor = Cursors.WaitCursor;
                FuncionarioFiltroRegraFolhaMensal filtro = new FuncionarioFiltroRegraFolhaMensal(
                    DateTimeHelper.MaiorData( dataBase, DateTime.MinValue ), DateTime.MaxValue, periodoPagamento, false, TipoRegraFiltroFuncionario.Selecao );
                this.selecaoFuncionariosControl.Filtro = filtro;
                this.selecaoFuncionariosControl.Selecionados = selecionados;
                this.selecaoFuncionariosControl.Reload();
                this.selecaoFuncionariosControl.Enabled = true;
                this.Cursor = Cursors.Default;
            } else {
                this.selecaoFuncionariosControl.Selecionados = new UInt32[0];
                this.selecaoFuncionariosControl.Enabled = false;
            }
            this.selecaoFuncionariosControl.EndUpdate();
        }

        /// <summary>
        /// AtualizaValorParcela rebuilds the enable states from parcelasRadioButton.Checked, so the
        /// final state follows whichever radio ends checked.
        /// </summary>
        private void parcelasRadioButton_CheckedChanged( object sender, EventArgs e ) {
            this.HabilitaControlesDesconto( true );
            this.AtualizaValorParcela();
        }

        private void valorRadioButton_CheckedChanged( object sender, EventArgs e ) {
            this.HabilitaControlesDesconto( false );
            this.AtualizaValorParcela();
        }

        private void HabilitaControlesDesconto( bool utilizaParcelas ) {
            this.parcelasValorTextBox.Enabled = utilizaParcelas;
            this.valorDescontoTextBox.Enabled = !utilizaParcelas;
        }
        #endregion

        /// <summary>
        /// Only warns and always passes. For each selected employee the sum starts at this loan's
        /// rescission limit, or 100 when unset, and adds the limit (or 100) of every other loan
        /// with a positive balance not settled at rescission. Loans of this same collective are
        /// skipped once it has an Id. Example: 10 plus another loan's 25 gives 35, above 30, so the
        /// employee is listed.
        /// </summary>
        private void somaLimitesDescontoCustomValidator_CustomValidation( object sender, CustomValidationEventArgs e ) {
            StringBuilder mensagem = new StringBuilder();
            EmprestimoColetivo emprestimo = this.GetEmprestimoEditado();
            // Nunca virá todos os funcionários, portanto pode pegar apenas os selecionados
            EmprestimoFiltro filtro = new EmprestimoFiltro();
            // One query fetches loans for all selected employees; the loop then splits them per
            // employee in memory.
            filtro.AdicionaFuncionario( this.selecaoFuncionariosControl.Selecionados );
            var empsTodosFunc = this.editor.EmprestimoBiz.Busca( filtro );
            foreach ( UInt32 idFunc in this.selecaoFuncionariosControl.Selecionados ) {
                var empsFuncSelecionado = empsTodosFunc.Where( x => x.IdFuncionario == idFunc );
                decimal soma = emprestimo.LimiteDescontoRescisao > 0 ? emprestimo.LimiteDescontoRescisao : 100;
                bool algum = false;

                foreach ( Emprestimo e2 in empsFuncSelecionado ) {
                    if ( emprestimo.Id != 0 && e2.IdColetivo == emprestimo.Id ) continue;

                    if ( e2.Saldo > 0 && !this.editor.GetEmprestimoQuitadoNaRescisao( e2 ) ) {
                        soma += e2.LimiteDescontoRescisao > 0 ? e2.LimiteDescontoRescisao : 100;
                        algum = true;
                    }
                }
                if ( algum && soma > 30 ) {
                    FuncionarioSimplificado func = this.editor.FuncionarioBiz.LeSimplificado( idFunc );
                    mensagem.AppendLine( string.Format( "{0} - {1}", func.Codigo, func.Nome ) );
                }
            }

            if ( mensagem.Length > 0 ) {
                mensagem.Insert( 0, "A soma dos limites de desconto na rescisão dos empréstimos do(s) seguinte(s) empregado(s) estão acima de 30%:\n\n" );
                if ( this.Parent is BaseForm )
                    ( this.Parent as BaseForm ).MessageBox( mensagem.ToString(), MessageBoxIcon.Warning );
            }
            e.IsValid = true;
        }

        /// <summary>
        /// Warning only: a limit above 30 or a limit of 0 shows a message when the parent is a
        /// BaseForm, and validation still passes.
        /// </summary>
        private void limiteDescontoRescisaoCustomValidator_CustomValidation( object sender, CustomValidationEventArgs e ) {
            String mensagem = String.Empty;
            EmprestimoColetivo emprestimo = this.GetEmprestimoEditado();
            if ( emprestimo.LimiteDescontoRescisao > 30 )
                mensagem = "O limite de desconto na rescisão está acima de 30%";
            else if ( emprestimo.LimiteDescontoRescisao == 0 )
                mensagem = "O limite de desconto na rescisão não foi informado, portanto o desconto deste empréstimo na rescisão ficará acima de 30%";

            if ( !String.IsNullOrEmpty( mensagem ) ) {
                if ( this.Parent is BaseForm )
                    ( this.Parent as BaseForm ).MessageBox( mensagem, MessageBoxIcon.Warning );
            }
            e.IsValid = true;
        }

        /// <summary>
        /// With the FGTS guarantee checked an empty institution registration fails; the message
        /// comes from the validator set in the designer.
        /// </summary>
        private void matriculaInstituicaoCustomValidator_CustomValidation( object sender, CustomValidationEventArgs e ) {
            if ( this.garantiaFGTSCheckBox.Checked && String.IsNullOrEmpty( this.matriculaInstituicaoTextBox.Text ) ) {
                e.IsValid = false;
                return;
            }

            e.IsValid = true;
        }

        /// <summary>
        /// Same rule as above for the contract number: required only when the FGTS guarantee is
        /// checked.
        /// </summary>
        private void numeroContratoCustomValidator_CustomValidation( object sender, CustomValidationEventArgs e ) {
            if ( this.garantiaFGTSCheckBox.Checked && String.IsNullOrEmpty( this.numeroContratoTextBox.Text ) ) {
                e.IsValid = false;
                return;
            }

            e.IsValid = true;
        }

        /// <summary>
        /// Passed to the editor's Grava; the constructor throws ArgumentNullException on a null
        /// handler, so a built tag always holds one.
        /// </summary>
        internal class EmprestimoColetivoRegistroEditorTag {
            private readonly WK.Remoting.RemoteEventHandler remoteEventHandler;

            public WK.Remoting.RemoteEventHandler RemoteEventHandler {
                get { return this.remoteEventHandler; }
            }

            public EmprestimoColetivoRegistroEditorTag( WK.Remoting.RemoteEventHandler remoteEventHandler ) {
                if ( remoteEventHandler == null ) throw new ArgumentNullException( "remoteEventHandler" );
                this.remoteEventHandler = remoteEventHandler;
            }
        }
    }
}
