/*
 * Drives the third-party registration screen. Choosing group or third party, and then a
 * characteristic, decides which panels, tabs, validators and inscription types apply, and which
 * record type the editor handles. TrataTerceiro and TrataCaracteristica are the central path.
 * TrataCaracteristica sets Editor.RegistroType before ExibeTiposInscricaoValidos creates an
 * instance of that type to filter inscription types, and it ends with UpdateTabCamposExtras. Tab
 * visibility goes through the TemTabValor and TemTabComplemento properties, which add or remove
 * pages in tabControl. The other handlers validate code, classification and inscription fields
 * against Editor.TerceiroBiz, and refresh the tree and grid after saves or mask changes.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using System.ComponentModel;

using WK.Windows.Forms;
using WK.Windows.Forms.Validators;

using WK.Radar.Objetos;
using WK.Radar.Windows;
using WK.Radar.Folha;
using WK.Radar.Folha.Objetos;

namespace FPTerc
{
    public partial class MainForm : WK.Radar.Windows.RadarDataForm
    {
        #region Metodos de formulario

        /// <summary>
        /// Stores the access settings in formasAcesso, which UtilizaCodigoProprio and
        /// propriedadesMenuItem_Click read later, and derives the classification mask from them.
        /// SetCodigoTextBox is called only after the field has been assigned.
        /// </summary>
        private void SetFormasAcesso(FormasAcesso acesso)
        {
            formasAcesso = acesso;

            // The stored mask string goes through ClassificacaoHelper.FormataMascara first, so the
            // text box gets the formatted form rather than the raw setting.
            classificacaoTextBox.Mascara = WK.ClassificacaoHelper.FormataMascara(acesso.MascaraClassificacao);

            SetCodigoTextBox();
        }

        /// <summary>
        /// Runs on both check and uncheck, so the layout follows the radio button in either
        /// direction.
        /// </summary>
        private void terceiroRadioButton_CheckedChanged(object sender, EventArgs e)
        {
            TrataTerceiro(terceiroRadioButton.Checked);
        }

        /// <summary>
        /// SelectionChangeCommitted is the user-commit event, so changing the selected value from
        /// code does not re-run the characteristic setup.
        /// </summary>
        private void caracteristicaComboBox_SelectionChangeCommitted(object sender, EventArgs e)
        {
            TrataCaracteristica((TipoTerceiro)caracteristicaComboBox.SelectedEnumValue);
        }

        /// <summary>
        /// Chooses the process edited on the extra-fields tab. Group mode wins over any
        /// characteristic. Five characteristics map to their own process, and every other one,
        /// NaoTerceiro included, falls back to Grupos. Example: Seguradora with terceiro checked
        /// gives Seguros, while the same selection with grupo checked gives Grupos.
        /// </summary>
        private void UpdateTabCamposExtras()
        {
            if (grupoRadioButton.Checked)
            {
                CamposExtra.Processo = ProcessoIEx.Grupos;
                return;
            }
            switch (caracteristicaComboBox.TipoTerceiroSelecionado)
            {
                case TipoTerceiro.Alimentacao:
                    CamposExtra.Processo = ProcessoIEx.Alimentacao;
                    break;
                case TipoTerceiro.ContribuinteIndividual:
                    CamposExtra.Processo = ProcessoIEx.Terceiros;
                    break;
                case TipoTerceiro.PlanoSaude:
                    CamposExtra.Processo = ProcessoIEx.Planos;
                    break;
                case TipoTerceiro.Seguradora:
                    CamposExtra.Processo = ProcessoIEx.Seguros;
                    break;
                case TipoTerceiro.Transporte:
                    CamposExtra.Processo = ProcessoIEx.Transportes;
                    break;
                default:
                    CamposExtra.Processo = ProcessoIEx.Grupos;
                    break;
            }
        }

        /// <summary>
        /// Switches between the third-party and group layouts. For a third party, the
        /// characteristic handler rebuilds tabs and record type. For a group, the value tab,
        /// prestador panel, complement and dependents tabs are removed, the editor is set to
        /// TerceiroGrupo, and the extra fields are recomputed.
        /// </summary>
        private void TrataTerceiro(bool terceiro)
        {
            terceiroPanel.Visible = terceiro;
            caracteristicaComboBox.Visible = terceiro;
            caracteristicaLabel.Visible = terceiro;
            retencaoIRPanel.Visible = terceiro;

            if (terceiro)
            {
                TrataCaracteristica((TipoTerceiro)caracteristicaComboBox.SelectedEnumValue);
            }
            else
            {
                if (tabControl.TabPages.Contains(valorTabPage))
                {
                    tabControl.TabPages.Remove(valorTabPage);
                }
                prestadorPanel.Hide();
                TemTabComplemento = false;

                Editor.RegistroType = typeof(TerceiroGrupo);

                UpdateTabCamposExtras();
                // Passing false also unchecks both internship radio buttons, so no internship
                // choice survives the switch to a group.
                HabilitaTipoInformacoesEstagio(false);
            }
        }

        /// <summary>
        /// The address validator follows the flag. The transport, birth date and RG validators are
        /// only turned off here, never turned on.
        /// </summary>
        private void ValidadoresTerceiro(bool terceiro)
        {
            enderecoValidator.Enabled = terceiro;
            if (!terceiro)
            {
                transportadorValidator.Enabled = false;
                nascimentoRequiredFieldValidator.Enabled = false;
                rgRequiredFieldValidator.Enabled = false;
            }
        }

        /// <summary>
        /// Reconfigures the form for a characteristic in two passes. The first sets the inscription
        /// type and enabled fields: defaults first, then overrides for internship institution,
        /// individual contributor and integrating agent. The second sets the editor's record type
        /// and the optional value-tab control. The inscription filter must run after the second
        /// pass, because it creates an instance of Editor.RegistroType.
        /// </summary>
        private void TrataCaracteristica(TipoTerceiro tipo)
        {
            // Complement and dependents tabs start hidden on every call; only
            // ContribuinteIndividual turns them back on below.
            TemTabComplemento = false;
            prestadorPanel.Visible = tipo != TipoTerceiro.NaoTerceiro;

            // These three calls restore the defaults (all prestador fields enabled, account
            // enabled, internship options off) before the switch applies per-characteristic
            // overrides.
            HabilitaSomenteContatoEMailPrestador(false);
            HabilitaConta();
            HabilitaTipoInformacoesEstagio(false);

            switch (tipo)
            {
                    #region InstituicaoEstagio - case 16384:
                case TipoTerceiro.InstituicaoEstagio:
                    // Locks the inscription type to PJ and disables the account field, which also
                    // resets IdConta to 0.
                    HabilitaESelecionaTipoInscricao(TipoInscricao.PJ);
                    HabilitaSomenteContatoEMailPrestador(true);
                    HabilitaTipoInformacoesEstagio(true);
                    HabilitaConta(false);
                    break;
                    #endregion

                    #region ContribuinteIndividual - case TipoTerceiro.ContribuinteIndividual:
                case TipoTerceiro.ContribuinteIndividual:
                    TemTabComplemento = true;
                    // Hides the prestador panel that was just shown for any characteristic other
                    // than NaoTerceiro, and locks the inscription type to PIS.
                    prestadorPanel.Hide();
                    HabilitaESelecionaTipoInscricao(TipoInscricao.PIS);
                    break;
                    #endregion

                    #region AgenteIntegradorEstagio - case 32768:
                case TipoTerceiro.AgenteIntegradorEstagio:
                    HabilitaESelecionaTipoInscricao(TipoInscricao.PJ);
                    HabilitaSomenteContatoEMailPrestador(true);
                    HabilitaTipoInformacoesEstagio(false);
                    HabilitaConta(false);
                    break;
                    #endregion

                default:
                    // A combo locked by a previous characteristic is unlocked and reset to Nenhum.
                    // A combo that is already enabled keeps its current selection.
                    if (!tipoInscricaoComboBox.Enabled)
                    {
                        tipoInscricaoComboBox.TipoInscricaoSelecionada = TipoInscricao.Nenhum;
                        tipoInscricaoComboBox.Enabled = true;
                    }
                    break;
            }

            // Alimentacao, PlanoSaude, Seguradora and CooperativaTrabalho build a control, so only
            // they get the value tab (TemTabValor follows controle != null).
            Control controle = null;
            // Every branch sets Editor.RegistroType. Characteristics without a case, NaoTerceiro
            // included, edit PrestadorServico.
            switch (tipo)
            {
                case TipoTerceiro.Alimentacao:
                    valorTabPage.Text = "Valores";
                    controle = new AlimentacaoControl();
                    Editor.RegistroType = typeof(Alimentacao);
                    break;

                case TipoTerceiro.ContribuinteIndividual:
                    Editor.RegistroType = typeof(ContribuinteIndividual);
                    break;

                #region PlanoSaude - case TipoTerceiro.PlanoSaude:
                case TipoTerceiro.PlanoSaude:
                    valorTabPage.Text = "Complementos";
                    controle = new PlanoSaudeControl();
                    Editor.RegistroType = typeof(PlanoSaude);
                    break;
                #endregion

                case TipoTerceiro.Seguradora:
                    valorTabPage.Text = "Valores";
                    controle = new SeguroControl();
                    Editor.RegistroType = typeof(Seguro);
                    break;

                case TipoTerceiro.Transporte:
                    Editor.RegistroType = typeof(Transporte);
                    break;

                case TipoTerceiro.CooperativaTrabalho:
                    valorTabPage.Text = "Valores";
                    controle = new CooperativaTrabalhoControl();
                    Editor.RegistroType = typeof(CooperativaTrabalho);
                    break;

                case TipoTerceiro.CooperativaTrabalhoMedico:
                    Editor.RegistroType = typeof(CooperativaTrabalhoMedico);
                    break;

                case TipoTerceiro.CooperativaTrabalhoOdontologica:
                    Editor.RegistroType = typeof(CooperativaTrabalhoOdontologica);
                    break;

                case TipoTerceiro.ProdutorRural:
                    Editor.RegistroType = typeof(ProdutorRural);
                    break;

                case TipoTerceiro.InstituicaoEstagio:
                    Editor.RegistroType = typeof(InformacoesEstagio);
                    break;

                case TipoTerceiro.AgenteIntegradorEstagio:
                    Editor.RegistroType = typeof(RecursosPatrocinio);
                    break;

                default:
                    Editor.RegistroType = typeof(PrestadorServico);
                    break;
            }

            // Must follow the switch above, since the valid inscription types come from the record
            // type just chosen.
            ExibeTiposInscricaoValidos(tipo);

            contaTextBox.Filtro.CaracteristicaConta = (TipoCaracteristicaConta)312;
            // Clearing first means the new control replaces the previous characteristic's control
            // instead of stacking beside it.
            valorTabPage.Controls.Clear();
            TemTabValor = controle != null;
            if (controle != null)
            {
                // The control fills the whole value page.
                controle.Dock = DockStyle.Fill;
                valorTabPage.Controls.Add(controle);
            }

            // Runs last so the extra-fields process matches the final characteristic.
            UpdateTabCamposExtras();
        }

        private void ExibeTiposInscricaoValidos(TipoTerceiro tipo)
        {
            // The old filter is cleared before the new one is computed.
            tipoInscricaoComboBox.Filtro = null;
            List<string> filtro = new List<string>();

            // The instance is created only to ask for its allowed types. When the record type is
            // not a TerceiroBase, the as cast yields null, the filter stays empty and nothing is
            // locked.
            TerceiroBase terceiroBase = Activator.CreateInstance(Editor.RegistroType) as TerceiroBase;
            List<TipoInscricao> permitidos = new List<TipoInscricao>();

            if (terceiroBase != null)
            {
                permitidos.AddRange(terceiroBase.GetTiposInscricoes());

                IEnumerable<TipoInscricao> restantes = MontaDiferencas(permitidos);

                foreach (TipoInscricao tipoRestante in restantes)
                {
                    // The filter holds descriptions from EnumHelper.GetDescricao, not enum values.
                    filtro.Add(WK.EnumHelper.GetDescricao(tipoRestante));
                }
            }

            tipoInscricaoComboBox.Filtro = filtro.ToArray();

            permitidos.Remove(TipoInscricao.Nenhum);
            if (permitidos.Count == 1)
            {
                HabilitaESelecionaTipoInscricao(permitidos[0]);
            }
        }

        private IEnumerable<TipoInscricao> MontaDiferencas(List<TipoInscricao> tiposIncricao)
        {
            return TodosTiposInscricao.Except(tiposIncricao);
        }

        /// <summary>
        /// Disabling also clears the chosen account by setting IdConta to 0. Enabling keeps
        /// whatever account is already set.
        /// </summary>
        private void HabilitaConta(bool habilita = true)
        {
            contaTextBox.Enabled = habilita;
            if (!habilita)
            {
                contaTextBox.IdConta = 0;
            }
        }

        /// <summary>
        /// Visibility depends only on the group radio button, not on the flag. Enabling checks the
        /// institution option, and disabling unchecks both so neither stays selected.
        /// </summary>
        private void HabilitaTipoInformacoesEstagio(bool habilitar)
        {
            agenteIntegracaoRadioButton.Enabled = habilitar;
            instituicaoEnsinoRadioButton.Enabled = habilitar;
            agenteIntegracaoRadioButton.Visible = instituicaoEnsinoRadioButton.Visible = !grupoRadioButton.Checked;

            if (habilitar)
            {
                instituicaoEnsinoRadioButton.Checked = true;
            }
            else
            {
                agenteIntegracaoRadioButton.Checked = false;
                instituicaoEnsinoRadioButton.Checked = false;
            }
        }

        /// <summary>
        /// Contact and e-mail are always enabled. A true flag disables the FPAS, payment code and
        /// IR withholding fields, leaving only contact data editable.
        /// </summary>
        private void HabilitaSomenteContatoEMailPrestador(bool somenteContatoEMailPrestador)
        {
            contatoTextBox.Enabled = true;
            emailContatoTextBox.Enabled = true;

            fpasTextBox.Enabled = !somenteContatoEMailPrestador;
            pagamentoTextBox.Enabled = !somenteContatoEMailPrestador;
            retencaoIRTextBox.Enabled = !somenteContatoEMailPrestador;
        }

        /// <summary>
        /// Selects the type and locks the combo. The unlock happens in the default branch of
        /// TrataCaracteristica.
        /// </summary>
        private void HabilitaESelecionaTipoInscricao(TipoInscricao tipoInscricao)
        {
            tipoInscricaoComboBox.TipoInscricaoSelecionada = tipoInscricao;
            if (tipoInscricaoComboBox.Enabled)
            {
                tipoInscricaoComboBox.Enabled = false;
            }
        }

        /// <summary>
        /// Cargo, SEFIP category and occurrence are required only for ContribuinteIndividual. FPAS
        /// and payment code are required for Alimentacao, Seguradora and ProdutorRural.
        /// </summary>
        private void ValidadoresCaracteristica(TipoTerceiro tipo)
        {
            cargoFieldValidator.Enabled = tipo == TipoTerceiro.ContribuinteIndividual;
            categoriaSEFIPFieldValidator.Enabled = tipo == TipoTerceiro.ContribuinteIndividual;
            ocorrenciaFieldValidator.Enabled = tipo == TipoTerceiro.ContribuinteIndividual;

            bool necessario = (tipo == TipoTerceiro.Alimentacao) || (tipo == TipoTerceiro.Seguradora) || (tipo == TipoTerceiro.ProdutorRural);
            codigoFPASFieldValidator.Enabled = necessario;
            codigoPagamentoFieldValidator.Enabled = necessario;
        }

        /// <summary>
        /// The code is read from codigoTextBox while inserting and from novoCodigoTextBox
        /// otherwise. A value above ushort range returns at once without a lookup. Example: "70000"
        /// leaves early. "12" typed during inclusion is looked up, and if found, the editor
        /// switches to editing that record.
        /// </summary>
        private void codigoTextBox_Validating(object sender, CancelEventArgs e)
        {
            string s = Editor.EmInclusao ? codigoTextBox.Text : novoCodigoTextBox.Text;
            uint codigo = WK.Conversao.ParaUint(s);
            if (codigo != 0)
            {
                if (codigo > ushort.MaxValue)
                {
                    return;
                }
            }

            if (Editor.EmInclusao)
            {
                codigo = WK.Conversao.ParaUint(codigoTextBox.Text);
                if (codigo > 0 && codigo <= ushort.MaxValue)
                {
                    TerceiroBaseRegistroEditor biz = Editor;
                    // Existe takes a ushort, so the range check above must come before this cast.
                    TerceiroBase terceiro = biz.TerceiroBiz.Existe((ushort)codigo);
                    if (terceiro != null)
                    {
                        biz.EditaRegistros(new object[] { terceiro }, true);
                    }
                }
            }
        }
        #endregion

        /// <summary>
        /// true exibe a tab valor
        /// </summary>
        private bool TemTabValor
        {
            get { return tabControl.TabPages.Contains(valorTabPage); }
            // Adding is guarded so the page is never added twice. Removal needs no guard here.
            set
            {
                if (value)
                {
                    if (!tabControl.TabPages.Contains(valorTabPage))
                    {
                        tabControl.TabPages.Add(valorTabPage);
                    }
                }
                else
                {
                    tabControl.TabPages.Remove(valorTabPage);
                }
            }
        }

        /// <summary>
        /// Complement and dependents pages are shown and hidden together, but the getter reports
        /// only the complement page. Pages added here go to the end of the tab order.
        /// </summary>
        private bool TemTabComplemento
        {
            get { return tabControl.TabPages.Contains(complementoTabPage); }
            set
            {
                if (value)
                {
                    if (!tabControl.TabPages.Contains(complementoTabPage))
                    {
                        tabControl.TabPages.Add(complementoTabPage);
                    }
                    if (!tabControl.TabPages.Contains(dependentesTabPage))
                    {
                        tabControl.TabPages.Add(dependentesTabPage);
                    }
                }
                else
                {
                    if (tabControl.TabPages.Contains(complementoTabPage))
                    {
                        tabControl.TabPages.Remove(complementoTabPage);
                    }
                    if (tabControl.TabPages.Contains(dependentesTabPage))
                    {
                        tabControl.TabPages.Remove(dependentesTabPage);
                    }
                }
                // A complement page that is in the collection is also given tabControl as its
                // Parent.
                if (tabControl.TabPages.Contains(complementoTabPage) && complementoTabPage.Parent == null)
                {
                    complementoTabPage.Parent = tabControl;
                }
            }
        }

        /// <summary>
        /// Clears the fields and empties the tree; nothing here repopulates it.
        /// </summary>
        private void atualizarClick(object sender, EventArgs e)
        {
            LimpaCampos();
            treeView.Nodes.Clear();
        }

        /// <summary>
        /// Wraps each selected third party in a Registro and opens them all in the editor in one
        /// call.
        /// </summary>
        private void treeView_AfterSelect(object sender, WK.Radar.Folha.Windows.TerceiroTreeViewEventArgs e)
        {
            RegistroCollection treeV = new RegistroCollection();
            foreach (TerceiroBase tb in e.TerceirosSelecionados)
            {
                treeV.Add(new Registro(tb));
            }
            Editor.EditaRegistros(treeV, true);
        }

        /// <summary>
        /// Exibe o formulario de propriedades e verifica se a mascara foi modificada
        /// </summary>
        private void propriedadesMenuItem_Click(object sender, EventArgs e)
        {
            // The mask is captured before the dialog opens so a change can be detected after it
            // closes.
            string mascara = formasAcesso.MascaraClassificacao;

            #region Formulario de propriedades
            PropriedadesForm formulario = new PropriedadesForm();
            // Acts only on OK and only while a company is open.
            if (formulario.ShowDialog() == DialogResult.OK && WK.Radar.RadarInstance.TemEmpresaAberta)
            {
                if (mascara != formulario.Mascara)
                {
                    // Rewrites classifications across the whole tree from the root, saving each
                    // record that actually changes.
                    TrocaClassificacaoTree(treeView.Nodes[0], formulario.Mascara);

                    // The grid is rebound to the children of the selected node, or to an empty
                    // list when nothing is selected.
                    System.Collections.IList terceiros = new System.Collections.ArrayList();
                    if (treeView.SelectedNode != null)
                    {
                        foreach (TreeNode tn in treeView.SelectedNode.Nodes)
                        {
                            terceiros.Add(tn.Tag);
                        }
                    }

                    wkGrid.DataSource = terceiros;
                    wkGrid.Reload();

                    Editor.OnInclusao();
                    // The editor's list and the tree are read again, so they show the new
                    // classifications too.
                    WK.Radar.Windows.RadarWinApp.Current.Atualiza();
                }
                // Reloads the access settings on every OK, even when the mask is unchanged, so the
                // classification mask is refreshed too.
                SetFormasAcesso(Editor.TerceiroBiz.LeFormasAcesso());
            }
            #endregion
        }

        /// <summary>
        /// Walks the tree depth-first, each parent before its children. Only nodes whose Tag is a
        /// TerceiroBase are touched, and a record is saved only when the new mask actually changes
        /// its classification.
        /// </summary>
        private void TrocaClassificacaoTree(TreeNode node, string mascara)
        {
            if (node != null)
            {
                TerceiroBase tb = node.Tag as TerceiroBase;
                if (tb != null)
                {
                    string novaClassificacao = tb.Classificacao;
                    WK.ClassificacaoHelper.TrocaClassificacao(mascara, ref novaClassificacao);

                    if (novaClassificacao != tb.Classificacao)
                    {
                        tb.Classificacao = novaClassificacao;
                        Editor.TerceiroBiz.Grava(ref tb);
                    }
                }
                foreach (TreeNode child in node.Nodes)
                {
                    TrocaClassificacaoTree(child, mascara);
                }
            }
        }

        private void tipoInscricaoValidator_CustomValidation(object sender, CustomValidationEventArgs e)
        {
            // Groups need no inscription type; a third party needs one other than Nenhum.
            e.IsValid = (TipoInscricao)tipoInscricaoComboBox.SelectedEnumValue != TipoInscricao.Nenhum || grupoRadioButton.Checked;
        }

        private void dataCEIValidatorValidator_CustomValidation(object sender, CustomValidationEventArgs e)
        {
            // The CEI date is required only when the type is CEI; MinValue counts as no date.
            e.IsValid = ((TipoInscricao)tipoInscricaoComboBox.SelectedEnumValue != TipoInscricao.CEI)
                        ||
                        (CEIDataTextBox.Data != DateTime.MinValue);
        }

        /// <summary>
        /// After a save, the tree is rebuilt, the grid is rebound to the editor's data, and the
        /// editor returns to inclusion mode.
        /// </summary>
        private void editor_RegistrosGravados(object sender, RegistroEventArgs e)
        {
            treeView.PopulateTree();
            wkGrid.DataSource = Editor.DataSource;
            wkGrid.Reload();
            Editor.OnInclusao();
        }

        /// <summary>
        /// Any exception from the lookup is treated as not found, so callers only ever see a record
        /// or null.
        /// </summary>
        private TerceiroBase ClassificacaoExiste(string classificacao)
        {
            try
            {
                return Editor.TerceiroBiz.Existe(classificacao);
            }
            catch
            {
                return null; 
            }
        }

        /// <summary>
        /// Only while inserting with a company open, typing a classification that already exists
        /// switches the editor to that record.
        /// </summary>
        private void classificacaoTextBox_Validated(object sender, EventArgs e)
        {
            TerceiroBase tb;
            if (Editor.EmInclusao && WK.Radar.RadarInstance.TemEmpresaAberta)
            {
                tb = ClassificacaoExiste(classificacaoTextBox.Text);
                if (tb != null)
                {
                    Editor.EditaRegistros(tb);
                }
            }
        }

        /// <summary>
        /// Two checks share ErrorMessage. First, uniqueness: a match is allowed only when it has
        /// the current record's Id. Second, the parent level must exist as a TerceiroGrupo.
        /// Example: "01.02.003" needs "01.02" to be a group, while "01", with no dot, passes the
        /// second check.
        /// </summary>
        private void classificacaoValidator_CustomValidation(object sender, CustomValidationEventArgs e)
        {
            TerceiroBase atual = Editor.RegistroAtual as TerceiroBase;
            e.ErrorMessage = "Esta classificação já existe.";

            TerceiroBase existente = ClassificacaoExiste(classificacaoTextBox.Text);
            e.IsValid = existente == null || existente.Id == atual.Id;
            if (e.IsValid)
            {
                // The message is replaced before the second check, so a failure there reports the
                // parent-level message.
                e.ErrorMessage = "Esta classificação não possui um nível superior válido";
                try
                {
                    string classificacaoSuperior = classificacaoTextBox.Text;
                    int posicao = classificacaoSuperior.LastIndexOf(".");
                    if (posicao >= 0)
                    {
                        classificacaoSuperior = classificacaoSuperior.Substring(0, posicao);
                        existente = ClassificacaoExiste(classificacaoSuperior);
                        e.IsValid = existente is TerceiroGrupo;
                    }
                }
                catch
                {
                    e.IsValid = false;
                }
            }
        }

        /// <summary>
        /// Rejects an empty code, a value that does not parse as ushort, zero, and a code already
        /// used by another record. Example: "70000" overflows ushort.Parse and gets the size
        /// message. A taken code is accepted when it equals the current codigoTextBox text.
        /// </summary>
        private void novoCodigoValidator_CustomValidation(object sender, CustomValidationEventArgs e)
        {
            if (novoCodigoTextBox.Text == "")
            {
                e.ErrorMessage = "É necessário informar um código";
                e.IsValid = false;
            }
            else
            {
                try
                {
                    ushort codigo = ushort.Parse(novoCodigoTextBox.Text);
                    if (codigo != 0)
                    {
                        e.ErrorMessage = "Este código já existe.";
                        e.IsValid = (Editor.TerceiroBiz.Existe(codigo) == null) || novoCodigoTextBox.Text == codigoTextBox.Text;
                    }
                    else
                    {
                        e.ErrorMessage = "O código não pode ser 0(zero)";
                        e.IsValid = false;
                    }
                }
                catch
                {
                    e.IsValid = false;
                    e.ErrorMessage = "O código possui um valor que excede o tamanho permitido";
                }
            }
            // A disabled box is always valid, whatever the checks above decided.
            e.IsValid |= !novoCodigoTextBox.Enabled;
        }

        private void caracteristicaValidator_CustomValidation(object sender, CustomValidationEventArgs e)
        {
            // A characteristic is required only for third parties.
            e.IsValid = grupoRadioButton.Checked || (TipoTerceiro)caracteristicaComboBox.SelectedEnumValue != TipoTerceiro.NaoTerceiro;
        }

        private void enderecoValidator_CustomValidation(object sender, CustomValidationEventArgs e)
        {
            // && binds tighter than ||, so an empty selection fails regardless of the address,
            // while Nenhum fails only when an address was typed. This handler never sets IsValid
            // to true.
            if (tipoLogradouroComboBox.SelectedEnumValue == null || ((WK.Objetos.TipoLogradouro)tipoLogradouroComboBox.SelectedEnumValue) == WK.Objetos.TipoLogradouro.Nenhum && !string.IsNullOrEmpty(enderecoTextBox.Text))
            {
                e.IsValid = false;
            }
        }

        /// <summary>
        /// Each dot-separated level must parse as ushort and be nonzero. "01.0" fails on the zero
        /// level and stops. "01.a" is marked invalid and the loop continues. Empty text passes.
        /// </summary>
        private void classificacaoFormatacaoValidator_CustomValidation(object sender, CustomValidationEventArgs e)
        {
            if (classificacaoTextBox.Text.Length > 0)
            {
                foreach (string nivel in classificacaoTextBox.Text.Split('.'))
                {
                    try
                    {
                        if (ushort.Parse(nivel) == 0)
                        {
                            e.ErrorMessage = "A classificação nao pode ser 0(zero)";
                            e.IsValid = false;
                            break;
                        }
                    }
                    catch
                    {
                        e.ErrorMessage = "Classificação inválida.";
                        e.IsValid = false;
                    }
                }
            }
        }

        /// <summary>
        /// Skipped for groups. Empty input gets a specific message; other invalid input keeps the
        /// validator's own message.
        /// </summary>
        private void inscricaoCustomValidator_CustomValidation(object sender, CustomValidationEventArgs e)
        {
            e.IsValid = true;
            if (!grupoRadioButton.Checked && !inscricaoMascaraTextBox.ValidaMascara(inscricaoMascaraTextBox.Text))
            {
                if (String.IsNullOrEmpty(inscricaoMascaraTextBox.Text))
                {
                    e.ErrorMessage = "É necessário informar uma inscrição";
                }
                e.IsValid = false;
            }
        }

        /// <summary>
        /// Rewrites the typed classification to fit the current mask, so the Validated handler and
        /// lookups see the normalized text.
        /// </summary>
        private void classificacaoTextBox_Validating(object sender, CancelEventArgs e)
        {
            string t = classificacaoTextBox.Text;
            WK.ClassificacaoHelper.TrocaClassificacao(this.classificacaoTextBox.Mascara, ref t);
            classificacaoTextBox.Text = t;
        }

        /// <summary>
        /// The root node lists all third parties through Busca(null). A node tagged with anything
        /// other than TerceiroGrupo is replaced by its parent, so the grid shows its siblings.
        /// Otherwise the node's children are listed.
        /// </summary>
        private void treeView_AfterSelect(object sender, TreeViewEventArgs e)
        {
            System.Collections.ArrayList terceiros = new System.Collections.ArrayList();

            TreeNode node = e.Node;

            if (node == treeView.Nodes[0])
            {
                terceiros.AddRange(Editor.TerceiroBiz.Busca(null));
            }
            else
            {
                if (node.Tag != null && node.Tag.GetType() != typeof(TerceiroGrupo))
                {
                    node = e.Node.Parent;
                }

                foreach (TreeNode child in node.Nodes)
                {
                    terceiros.Add(child.Tag);
                }
            }
            wkGrid.DataSource = terceiros;

            wkGrid.Reload();
        }

        /// <summary>
        /// Returns the lowest unused code, scanning upward from 1, or 0 when no company is open.
        /// </summary>
        private UInt16 SugereCodigo()
        {
            if (Editor.TerceiroBiz.TemEmpresaAberta)
            {
                for (UInt16 i = 1; i <= UInt16.MaxValue; i++)
                {
                    if (Editor.TerceiroBiz.Existe(i) == null)
                    {
                        return i;
                    }
                }
            }

            return 0;
        }



        /// <summary>
        /// Applies only when editing a group. If its classification changed, it fails when any
        /// other record in the editor's data source has a classification that begins with the old
        /// value.
        /// </summary>
        private void classificacaoFilhosValidator_CustomValidation(object sender, CustomValidationEventArgs e)
        {
            if (!terceiroRadioButton.Checked)
            {
                if (!Editor.EmInclusao)
                {
                    TerceiroBase atual = Editor.RegistroAtual as TerceiroBase;

                    string classificacaoAntiga = atual.Classificacao;
                    string classificacaoNova = classificacaoTextBox.Text;

                    if (classificacaoAntiga != classificacaoNova)
                    {
                        foreach (TerceiroBase terceiro in (Editor.DataSource as System.Collections.IList))
                        {
                            if ((terceiro != atual) && (terceiro.Classificacao.IndexOf(classificacaoAntiga) == 0))
                            {
                                e.IsValid = false;
                                break;
                            }
                        }
                    }
                }
            }
        }



        /// <summary>
        /// Se no formas de acesso nos diz que estamos utilizando o código proprio
        /// então ignoramos a sugestão de código
        /// </summary>
        private bool UtilizaCodigoProprio
        {
            // False until access settings have been loaded.
            get
            {
                return (formasAcesso != null) && formasAcesso.UtilizaCodigoProprio;
            }
        }

        private void OnLimpar(object sender, EventArgs e)
        {
            LimpaCampos();
        }

        /// <summary>
        /// Sets the mask and error message for the chosen inscription type. CAEPF, CEI and CNO get
        /// explicit mask strings, PJ, CPF and PIS use preset masks, and any other type gets an
        /// empty mask.
        /// </summary>
        private void tipoInscricaoComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            switch (tipoInscricaoComboBox.TipoInscricaoSelecionada)
            {
                case TipoInscricao.CAEPF:
                    inscricaoMascaraTextBox.MascaraPadrao = TipoMascaraPadrao.Classificacao;
                    inscricaoMascaraTextBox.Mascara = "############";
                    inscricaoMascaraTextBox.MensagemErro = "CAEPF inválido";
                    break;

                case TipoInscricao.CEI:
                    inscricaoMascaraTextBox.MascaraPadrao = TipoMascaraPadrao.Classificacao;
                    inscricaoMascaraTextBox.Mascara = "##.###.###.###-#";
                    inscricaoMascaraTextBox.MensagemErro = "CEI inválido.";
                    break;

                case TipoInscricao.CNO:
                    inscricaoMascaraTextBox.MascaraPadrao = TipoMascaraPadrao.Classificacao;
                    inscricaoMascaraTextBox.Mascara = "############";
                    inscricaoMascaraTextBox.MensagemErro = "CNO inválido";
                    break;

                case TipoInscricao.PJ:
                    inscricaoMascaraTextBox.MascaraPadrao = TipoMascaraPadrao.CNPJ;
                    inscricaoMascaraTextBox.MensagemErro = "CNPJ inválido.";
                    break;

                case TipoInscricao.CPF:
                    inscricaoMascaraTextBox.MascaraPadrao = TipoMascaraPadrao.CPF;
                    inscricaoMascaraTextBox.MensagemErro = "CPF inválido.";
                    break;

                case TipoInscricao.PIS:
                    inscricaoMascaraTextBox.MascaraPadrao = TipoMascaraPadrao.PIS;
                    inscricaoMascaraTextBox.MensagemErro = "NIT/PIS/PASEP inválido.";
                    break;

                default:
                    inscricaoMascaraTextBox.MascaraPadrao = TipoMascaraPadrao.Classificacao;
                    inscricaoMascaraTextBox.Mascara = "";
                    break;
            }

            // The CEI date is editable only for CEI. Any other type resets it to MinValue, which
            // the CEI date validator treats as no date.
            if (tipoInscricaoComboBox.TipoInscricaoSelecionada == TipoInscricao.CEI)
            {
                CEIDataTextBox.Enabled = true;
            }
            else
            {
                CEIDataTextBox.Data = DateTime.MinValue;
                CEIDataTextBox.Enabled = false;
                
            }

            // Person-specific fields are enabled or disabled according to the selected inscription
            // type.
            HabilitaCamposPessoaFisica(tipoInscricaoComboBox.TipoInscricaoSelecionada);
        }
    }
}
