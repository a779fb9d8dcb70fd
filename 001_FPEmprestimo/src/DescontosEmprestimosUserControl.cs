/*
 * Shows and edits the discount installments of one loan. MostraDescontos or
 * AtualizaValoresEmprestimo supply the loan, and SetPeriodoPagamento decides which payroll types
 * the combo may offer. The ItensEditor raises Acao for each grid action, and
 * descontosItensEditor_Acao turns it into field loading, copying and list changes.
 * VerificaDesconto and the custom validator enforce the business rules, and AtualizaValores
 * rebinds the grid, refreshes the totals and raises AlterouDesconto after each change. The two
 * check boxes share one handler that keeps the combo, the consignee box and the payment date
 * consistent with each other.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using WK;
using WK.Radar;
using WK.Radar.Biz;
using WK.Radar.Folha.Objetos;
using WK.Radar.Objetos;
using WK.Radar.Windows;
using WK.Windows;
using WK.Windows.Forms;
using WK.Windows.Forms.Grid;
using WK.Windows.Forms.Validators;
using Syncfusion.Windows.Forms.Grid;
using DescontoEmprestimo = WK.Radar.Folha.Objetos.Emprestimo.DescontoEmprestimo;

namespace FPEmprestimo {
    public partial class DescontosEmprestimosUserControl : UserControl {
        /// <summary>
        /// Stays null until the CalculoBiz property is first read, so no business object is built
        /// for a grid that never shows a linked calculation.
        /// </summary>
        private CalculoBiz calculoBiz;
        public CalculoBiz CalculoBiz {
            // Builds the instance for the company current at first access and reuses it
            // afterwards.
            get { return this.calculoBiz ?? ( this.calculoBiz = new CalculoBiz( RadarInstance.EmpresaAtual ) ); }
        }

        public DescontosEmprestimosUserControl() {
            this.InitializeComponent();
            this.Resize += this.DescontosEmprestimosUserControl_Resize;
            RadarInstance.InicializouEmpresa += this.RadarInstance_InicializouEmpresa;
            // The designer leaves this null; the editor needs it to know which kind of item it
            // creates and edits.
            this.descontosItensEditor.TipoDadoEdicao = typeof( DescontoEmprestimo );
            // Starts as Mensalista, so the payroll type combo is disabled and shows NaoDefinida
            // until a real employee's period is applied.
            this.SetPeriodoPagamento( TipoPeriodoPagamento.Mensalista );
        }

        private void DescontosEmprestimosUserControl_Resize( object sender, EventArgs e ) {
            DescontosEmprestimosUserControl obj;
            if ( ( obj = sender as DescontosEmprestimosUserControl ) == null ) {
                return;
            }
            // Fills the space down to the competence box with a 6 pixel gap. With the designer
            // positions, 329 - 47 - 6 = 276, which is the grid's designed height.
            obj.descontosGrid.Height = obj.competenciaTextBox.Location.Y - obj.descontosGrid.Location.Y - 6;
        }

        private void RadarInstance_InicializouEmpresa( object sender, EmpresaEventArgs e ) {
            // Only updates an instance that already exists. If none exists yet, the next read of
            // CalculoBiz builds one for the new current company anyway.
            if ( this.calculoBiz != null ) {
                this.calculoBiz.Empresa = e.Empresa;
            }
        }

        /// <summary>
        /// Raised by AtualizaValores after every rebind, so listeners can refresh their own totals.
        /// </summary>
        public event EventHandler AlterouDesconto;

        [DesignerSerializationVisibility( DesignerSerializationVisibility.Hidden )]
        [Browsable( false )]
        public Emprestimo Emprestimo { get; set; }

        /// <summary>
        /// Competence up to which entries are locked, set by MostraDescontos and compared with
        /// &lt;= in VerificaDesconto.
        /// </summary>
        [DesignerSerializationVisibility( DesignerSerializationVisibility.Hidden )]
        [Browsable( false )]
        private MesAno BloquearAte { get; set; }

        public void LimpaDescontos() {
            this.Emprestimo = new Emprestimo();
        }

        /// <summary>
        /// Only an inclusion empties the grid; in either case the editor returns to inclusion mode
        /// and its buttons are refreshed.
        /// </summary>
        public void LimpaGrid( Boolean emInclusao ) {
            if ( emInclusao ) {
                this.descontosGrid.DataSource = new DescontoEmprestimo[ 0 ];
                this.descontosGrid.Reload();
            }
            this.descontosItensEditor.OnInclusao();
            this.descontosItensEditor.AtualizaBotoes();
        }

        public void MostraDescontos( Funcionario funcionario, Emprestimo emprestimo, MesAno bloquearAte ) {
            this.Emprestimo = emprestimo;
            this.BloquearAte = bloquearAte;
            this.AtualizaValores();
            // The null-conditional turns a missing employee into null, so the note stays hidden.
            // It only shows while a balance remains and the dismissal reason matches this exact
            // text.
            this.saldoTransferidoLabel.Visible = this.Emprestimo.Saldo > 0 && funcionario?.DescricaoMotivoDemissao == "Transferência para Outra Empresa";
        }

        /// <summary>
        /// Unlike MostraDescontos, this leaves the grid binding alone and only refreshes the
        /// balance and the Add button. Adding requires a positive balance and a discount start
        /// other than MesAno.MinValue.
        /// </summary>
        public void AtualizaValoresEmprestimo( Emprestimo emprestimo ) {
            this.Emprestimo = emprestimo;
            this.saldoTextBox.Valor = this.Emprestimo.Saldo;
            this.descontosItensEditor.AdicionarButton.Enabled = this.Emprestimo.Saldo > 0 && this.Emprestimo.InicioDesconto != WK.MesAno.MinValue;
        }

        public void SetPeriodoPagamento( Funcionario funcionario ) {
            // A null employee falls back to Mensalista, the same default the constructor uses.
            this.SetPeriodoPagamento( funcionario != null ? funcionario.TipoPeriodoPagamento : TipoPeriodoPagamento.Mensalista );
        }

        /// <summary>
        /// Diarista fixes the combo to Mensal. The two quinzenal periods only narrow the list,
        /// quinzenal or weekly payrolls, without choosing an item. Every other period disables the
        /// combo at NaoDefinida.
        /// </summary>
        public void SetPeriodoPagamento( TipoPeriodoPagamento tipoPeriodoPagamento ) {
            switch ( tipoPeriodoPagamento ) {
                case TipoPeriodoPagamento.Diarista:
                    this.tipoFolhaComboBox.SetTiposExibir( TipoFolha.Mensal );
                    this.tipoFolhaComboBox.TipoFolhaSelecionado = TipoFolha.Mensal;
                    break;
                case TipoPeriodoPagamento.Quinzenalista:
                case TipoPeriodoPagamento.QuinzenalistaGeraFolhaQuinzenalETrava:
                    this.tipoFolhaComboBox.SetTiposExibir( ( tipoPeriodoPagamento == TipoPeriodoPagamento.Quinzenalista ) ? Calculo.FolhasQuinzenais : Calculo.FolhasSemanais );
                    break;
                default:
                    this.tipoFolhaComboBox.Enabled = false;
                    this.tipoFolhaComboBox.SetTiposExibir( TipoFolha.NaoDefinida );
                    this.tipoFolhaComboBox.TipoFolhaSelecionado = TipoFolha.NaoDefinida;
                    break;
            }

            // The period is kept in Tag for descontoFolhaCheckBox_CheckedChanged, which keeps
            // Diarista's combo disabled.
            this.tipoFolhaComboBox.Tag = tipoPeriodoPagamento;

            // The quinzenal branches choose no item, so an empty selection falls back to
            // NaoDefinida.
            if ( this.tipoFolhaComboBox.SelectedIndex == -1 ) {
                this.tipoFolhaComboBox.TipoFolhaSelecionado = TipoFolha.NaoDefinida;
            }
        }

        /// <summary>
        /// Returns an empty array rather than null when no loan is loaded.
        /// </summary>
        public DescontoEmprestimo[] GetDescontos() {
            if ( this.Emprestimo != null ) {
                return this.Emprestimo.GetDescontos();
            }
            return new DescontoEmprestimo[ 0 ];
        }

        /// <summary>
        /// Rebinds the grid to a fresh GetDescontos result, because the grid does not see changes
        /// made to Emprestimo.Descontos, then resets the editor and the paid and balance totals.
        /// </summary>
        private void AtualizaValores() {
            this.descontosGrid.DataSource = this.Emprestimo.GetDescontos();
            this.descontosGrid.Reload();
            this.descontosItensEditor.OnInclusao();
            this.descontosItensEditor.AtualizaBotoes();
            this.valorPagoTextBox.Valor = this.Emprestimo.ValorDescontado;
            this.saldoTextBox.Valor = this.Emprestimo.Saldo;
            if ( this.AlterouDesconto != null ) {
                this.AlterouDesconto( this, EventArgs.Empty );
            }
        }

        private void descontosItensEditor_Acao( Object source, ItensEditorEventArgs e ) {
            // The editor's current item. Its fields are loaded into the controls on selection and
            // written back from them on edit.
            DescontoEmprestimo desconto = (DescontoEmprestimo)e.ObjetoEmEdicao;

            try {
                switch ( e.Acao ) {
                    case TipoAcaoItensEditor.Selecao:
                        // Installments already deducted by a calculation are read-only. New ones
                        // may be added only while a balance remains.
                        this.descontosItensEditor.PodeAlterar = !desconto.Descontado;
                        this.descontosItensEditor.PodeRemover = !desconto.Descontado;
                        this.descontosItensEditor.PodeAdicionar = this.Emprestimo.Saldo > 0;

                        this.competenciaTextBox.Enabled = !desconto.Descontado;
                        this.valorDescontoTextBox.Enabled = !desconto.Descontado;
                        this.descontoFolhaCheckBox.Enabled = !desconto.Descontado;

                        this.competenciaTextBox.Competencia = new Competencia( desconto.Competencia );
                        this.valorDescontoTextBox.Valor = desconto.Valor;
                        this.descontoFolhaCheckBox.Checked = desconto.DescontoFolha;
                        this.saldoConsignatorioCheckBox.Enabled = !desconto.DescontoFolha;
                        this.saldoConsignatorioCheckBox.Checked = desconto.SaldoConsignatorio;
                        // A manual payment date applies only to a pending installment that is
                        // neither a payroll deduction nor a balance held by the consignee
                        // institution.
                        this.pagamentoTextBox.Enabled = !desconto.Descontado && !desconto.DescontoFolha && !desconto.SaldoConsignatorio;
                        this.pagamentoTextBox.Data = desconto.Pagamento;

                        // Example: a pending payroll installment of type Mensal leaves the combo
                        // disabled and showing Mensal. Any other stored type enables it so the
                        // user can change it.
                        this.tipoFolhaComboBox.Enabled = !desconto.Descontado && desconto.DescontoFolha && desconto.TipoFolha != TipoFolha.Mensal;
                        if ( this.tipoFolhaComboBox.Enabled ) {
                            this.tipoFolhaComboBox.TipoFolhaSelecionado = desconto.TipoFolha;
                        } else {
                            this.tipoFolhaComboBox.TipoFolhaSelecionado = TipoFolha.Mensal;
                        }

                        // Focus moves only when the selection came from a button, not from a click
                        // on a grid row.
                        if ( e.ControleOrigem is Button ) {
                            if ( this.competenciaTextBox.ReadOnly ) {
                                ( (DataForm)this.FindForm() ).SetFocusIn( this.valorPagoTextBox );
                            } else {
                                ( (DataForm)this.FindForm() ).SetFocusIn( this.competenciaTextBox );
                            }
                        }
                        break;
                    case TipoAcaoItensEditor.Edicao:
                        // Copies the controls into the item. A non-payroll installment gets
                        // NaoDefinida whatever the combo shows, and the current user is stamped as
                        // author.
                        desconto.Competencia = this.competenciaTextBox.Competencia.ParaMesAno();
                        desconto.Pagamento = this.pagamentoTextBox.Data;
                        desconto.Valor = this.valorDescontoTextBox.Valor;
                        desconto.DescontoFolha = this.descontoFolhaCheckBox.Checked;
                        desconto.SaldoConsignatorio = this.saldoConsignatorioCheckBox.Checked;
                        desconto.TipoFolha = desconto.DescontoFolha ? this.tipoFolhaComboBox.TipoFolhaSelecionado : TipoFolha.NaoDefinida;
                        desconto.Usuario = RadarInstance.EmpresaAtual.Usuario.Nome;
                        break;
                    case TipoAcaoItensEditor.Inclusao:
                    case TipoAcaoItensEditor.Alteracao:
                        // Nothing is stored while the required competence or the custom validator
                        // fails. VerificaDesconto throws before the list changes, so a rejected
                        // item never reaches Descontos.
                        if ( this.descontosFormValidator.IsValid ) {
                            this.VerificaDesconto( desconto, e );

                            if ( e.Acao == TipoAcaoItensEditor.Inclusao ) {
                                // Marks the row as added in this session, which
                                // descontosGrid_LoadCellStyle paints blue.
                                desconto.Incluida = true;
                                this.Emprestimo.Descontos.Add( desconto );
                            } else {
                                this.Emprestimo.Descontos[ e.ItemIndex ] = desconto;
                            }

                            this.AtualizaValores();
                            // Scrolls to the last row so a newly added installment is visible.
                            this.descontosGrid.GridControl.ScrollCellInView( this.descontosGrid.RowCount, 1 );
                        }
                        break;
                    case TipoAcaoItensEditor.Remocao:
                        // Removal skips form validation and relies only on VerificaDesconto's lock
                        // and deducted checks.
                        this.VerificaDesconto( desconto, e );
                        this.Emprestimo.Descontos.RemoveAt( e.ItemIndex );
                        this.AtualizaValores();
                        break;
                }
            } catch ( WKConsistenciaException consistenciaEx ) {
                ( (BaseForm)this.FindForm() ).MessageBox( consistenciaEx.Message );

                // Any rule broken in VerificaDesconto ends up here. The message is shown and focus
                // goes back to an editable field so the user can correct it.
                if ( this.competenciaTextBox.ReadOnly ) {
                    ( (DataForm)this.FindForm() ).SetFocusIn( this.valorDescontoTextBox );
                } else {
                    ( (DataForm)this.FindForm() ).SetFocusIn( this.competenciaTextBox );
                }
            }
        }

        /// <summary>
        /// Checks run in a fixed order and the first failure throws. The lock date applies to every
        /// action, inclusion and alteration also check the start competence and the balance, and
        /// removal and alteration refuse deducted installments. The action name, lower-cased, fills
        /// the message.
        /// </summary>
        private void VerificaDesconto( DescontoEmprestimo desconto, ItensEditorEventArgs e ) {
            if ( desconto.Competencia <= this.BloquearAte ) {
                throw new WKConsistenciaException( String.Format( "Não é permitido {0} competência menor ou igual ao mês/ano de bloqueio de lançamentos definido nas propriedades gerais ({1}).",
                       e.Acao.ToString().ToLower(), this.BloquearAte ) );
            } else if ( e.Acao == TipoAcaoItensEditor.Inclusao || e.Acao == TipoAcaoItensEditor.Alteracao ) {
                // Payroll deductions may not start before the loan's discount start competence.
                if ( desconto.DescontoFolha && desconto.Competencia < this.Emprestimo.InicioDesconto ) {
                    throw new WKConsistenciaException( String.Format( "A competência do desconto em folha deve ser posterior a {0}.", this.Emprestimo.InicioDesconto ) );
                } else if ( desconto.Valor > this.Emprestimo.GetSaldo( desconto ) ) {
                    throw new WKConsistenciaException( String.Format( "Valor do desconto superior ao saldo disponível." ) );
                }
            }

            if ( e.Acao == TipoAcaoItensEditor.Remocao || e.Acao == TipoAcaoItensEditor.Alteracao ) {
                if ( desconto.Descontado ) {
                    throw new WKConsistenciaException( String.Format( "Não é permitido {0} descontos gerados no cálculo.", e.Acao.ToString().ToLower() ) );
                }
            }
        }

        /// <summary>
        /// Runs for every cell drawn. It sets text from the bound DescontoEmprestimo and a comparer
        /// so each column sorts by its real type instead of by text.
        /// </summary>
        private void descontosGrid_LoadCellStyle( object sender, LoadCellStyleEventArgs e ) {
            DescontoEmprestimo desconto = e.DataSource as DescontoEmprestimo;

            if ( desconto == null ) {
                return;
            }

            if ( e.Column == this.mesAnoGridColumn ) {
                e.Column.Comparer = new MesAnoComparer();
                e.Style.Text = desconto.Competencia.ToString();
            } else if ( e.Column == this.descontoGridColumn ) {
                e.Column.Comparer = new DateTimeComparer();
                // A zeroed date shows as an empty cell instead of a formatted minimum date.
                e.Style.Text = DateTimeHelper.EhDataZerada( desconto.Pagamento ) ? String.Empty : StringHelper.FormatDateTimeToString( desconto.Pagamento );
            } else if ( e.Column == this.valorGridColumn ) {
                e.Column.Comparer = new DecimalComparer();
                e.Style.Text = StringHelper.FormatDecimalToString( desconto.Valor );
            } else if ( e.Column == this.tipoFolhaGridColumn ) {
                // An installment tied to a calculation shows that calculation's payroll type. It
                // falls back to its own TipoFolha when there is no link or the lookup returns
                // null.
                if ( desconto.IdCalculo != 0 ) {
                    Calculo calculo = this.CalculoBiz.Le( desconto.IdCalculo );
                    if ( calculo != null ) {
                        e.Style.Text = EnumHelper.GetDescricao( calculo.TipoFolha );
                    }
                    else {
                        e.Style.Text = EnumHelper.GetDescricao( desconto.TipoFolha );
                    }
                }
                else {
                    e.Style.Text = EnumHelper.GetDescricao( desconto.TipoFolha );
                }
            }
            else if ( e.Column == this.descontadoGridColumn ) {
                e.Style.Text = Conversao.ParaString( desconto.Descontado );
            }
            else if ( e.Column == this.descontoFolhaGridColumn ) {
                e.Style.Text = Conversao.ParaString( desconto.DescontoFolha );
            }
            else if ( e.Column == this.usuarioGridColumn ) {
                e.Style.Text = desconto.Usuario;
            }

            if ( desconto.Incluida ) {
                e.Style.TextColor = Color.Blue;
            }
        }

        /// <summary>
        /// Reads the item being edited, not the controls, so it checks the values last copied in
        /// the Edicao case. Each failure also points ControlToValidate at the control to blame.
        /// </summary>
        private void descontosCustomValidator_CustomValidation( object sender, CustomValidationEventArgs e ) {
            DescontoEmprestimo desconto = (DescontoEmprestimo)this.descontosItensEditor.ObjetoEmEdicao;

            if ( this.tipoFolhaComboBox.Enabled && this.tipoFolhaComboBox.TipoFolhaSelecionado == TipoFolha.NaoDefinida ) {
                e.IsValid = false;
                e.ErrorMessage = String.Format( "Tipo de folha para o desconto deve ser informado." );
                this.descontosCustomValidator.ControlToValidate = this.tipoFolhaComboBox;
            } else if ( !desconto.DescontoFolha ) {
                if ( desconto.Valor == 0 ) {
                    e.IsValid = false;
                    e.ErrorMessage = String.Format( "Valor do desconto deve ser informado." );
                    this.descontosCustomValidator.ControlToValidate = this.valorDescontoTextBox;
                } else if ( !DateTimeHelper.EhDataZerada( desconto.Pagamento ) && !DateTimeHelper.MesmoMesAno( desconto.Pagamento, desconto.Competencia.DataInicial ) ) {
                    e.IsValid = false;
                    e.ErrorMessage = String.Format( "Data de pagamento não corresponde à competência do desconto." );
                    this.descontosCustomValidator.ControlToValidate = this.pagamentoTextBox;
                }
            }
        }

        /// <summary>
        /// Wired to both check boxes, so changing either re-runs the same rules. Unchecking the
        /// consignee box here fires this handler again, and the second pass ends in the same state.
        /// </summary>
        private void descontoFolhaCheckBox_CheckedChanged( object sender, EventArgs e ) {
            // A missing Tag is treated as a non-Diarista period. For those, the combo follows the
            // payroll box and its selection is cleared when the box is unchecked.
            if ( this.tipoFolhaComboBox.Tag == null || ( (TipoPeriodoPagamento)this.tipoFolhaComboBox.Tag ) != TipoPeriodoPagamento.Diarista ) {
                this.tipoFolhaComboBox.Enabled = this.descontoFolhaCheckBox.Checked;
                if ( !this.descontoFolhaCheckBox.Checked ) {
                    this.tipoFolhaComboBox.TipoFolhaSelecionado = TipoFolha.NaoDefinida;
                }
            } else {
                this.tipoFolhaComboBox.Enabled = false;
            }
            // Payroll deduction and consignee balance exclude each other, so checking the first
            // clears the second.
            this.saldoConsignatorioCheckBox.Enabled = !this.descontoFolhaCheckBox.Checked;
            if ( !this.saldoConsignatorioCheckBox.Enabled ) {
                this.saldoConsignatorioCheckBox.Checked = false;
            }
            // Example: with either box checked the payment date is disabled and reset to
            // DateTime.MinValue, which the grid shows as blank.
            this.pagamentoTextBox.Enabled = !this.descontoFolhaCheckBox.Checked && !this.saldoConsignatorioCheckBox.Checked;
            if ( !this.pagamentoTextBox.Enabled ) {
                this.pagamentoTextBox.Data = DateTime.MinValue;
            }
        }
    }
}
