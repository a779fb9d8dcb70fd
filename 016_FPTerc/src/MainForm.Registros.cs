/*
 * This partial of MainForm moves third-party records between the editing controls and the record
 * objects held by Editor and formDataBinder. When a record is shown, OnMostraRegistros clears
 * every field, binds the record, and then does one of two things: for an inclusion it suggests a
 * code, and for an edit it copies the matching list instance into the controls through
 * UpdateData(false). When records are recovered, OnRecuperaRegistros builds a new instance of
 * Editor.RegistroType, copies the base fields, fills it from the controls through UpdateData(true)
 * and stores it as Editor.RegistroAtual. okButton_Click runs the validators, asks Editor to
 * recover and save the record with the extra fields, and returns to inclusion mode.
 * OnInicializouEmpresa reloads the access settings and the grid when a company is opened.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using WK;
using Conversao = WK.Conversao;
using WK.Objetos;
using WK.Radar;
using WK.Radar.Folha.Biz;
using WK.Radar.Folha.Objetos;
using WK.Radar.Objetos;
using WK.Radar.Windows;
using WK.Windows;
using WK.Windows.Forms;

namespace FPTerc
{
    public partial class MainForm : RadarDataForm
    {
        #region Menu
        /// <summary>
        /// Handler that ends the whole application, not just this form.
        /// </summary>
        private void OnSair(object sender, System.EventArgs e)
        {
            Application.Exit();
        }
        #endregion

        #region Metodos Editor

        /// <summary>
        /// Copia os atributos da TerceiroBase de origem para a de destino
        /// </summary>
        /// <param name="origem">TerceiroBase de Origem</param>
        /// <param name="destino">TerceiroBase de Destino</param>
        private void CopiaTerceiroBase(TerceiroBase origem, ref TerceiroBase destino)
        {
            destino.Classificacao = origem.Classificacao;
            destino.Codigo        = origem.Codigo;
            destino.Id            = origem.Id;
            destino.Nome          = origem.Nome;
        }

        /// <summary>
        /// Rebuilds the record being saved. The binder recovers its fields first. A fresh object of
        /// Editor.RegistroType then receives the four base fields of the edited record, a code from
        /// whichever code box is active, and every type-specific field from the controls. It then
        /// becomes Editor.RegistroAtual.
        /// </summary>
        private void OnRecuperaRegistros(object sender, RegistroEventArgs e)
        {
            formDataBinder.Recupera(e.Registros);

            TerceiroBaseRegistroEditor regEditor  = Editor;
            Type  tipoRegistro                    = Editor.RegistroType;
            object TerceiroEditado                = e.Registros[0].Editado;
            // Editor.RegistroType must derive from TerceiroBase and have a public parameterless
            // constructor; otherwise the "as" cast below yields null.
            object TerceiroAtual                  = Activator.CreateInstance(tipoRegistro);
            TerceiroBase TerceiroAtualObjeto      = TerceiroAtual as TerceiroBase;
            CopiaTerceiroBase((TerceiroBase)TerceiroEditado, ref  TerceiroAtualObjeto);
            // codigoTextBox is enabled only for an inclusion that uses the company's own codes. In
            // every other case the code comes from novoCodigoTextBox. During an inclusion without
            // own codes, OnMostraRegistros has already filled that box with the suggested code.
            if (codigoTextBox.Enabled)
            {
                TerceiroAtualObjeto.Codigo = Conversao.ParaUshort(codigoTextBox.Text);
            }
            else
            {
                TerceiroAtualObjeto.Codigo = Conversao.ParaUshort(novoCodigoTextBox.Text);
            }
            UpdateData(true, ref TerceiroAtualObjeto);
            regEditor.RegistroAtual = TerceiroAtualObjeto;

            // The characteristic check compares against the record's initial state, so it runs
            // only when an existing record is being changed.
            if (!Editor.EmInclusao)
                ValidaCaracteristica(e);
        }

        /// <summary>
        /// Blocks a change of characteristic (TipoTerceiro) once payments exist for the third
        /// party. The exception propagates out of OnRecuperaRegistros, so the record is not stored
        /// as RegistroAtual.
        /// </summary>
        private void ValidaCaracteristica(RegistroEventArgs e)
        {
            TerceiroBase canceladoRegistro = e.Registros[0].Inicial as TerceiroBase;
            TerceiroBase registroGravado   = Editor.RegistroAtual as TerceiroBase;

            TipoTerceiro filtro = TipoTerceiro.TerceiroAutonomo |
                                  TipoTerceiro.CooperativaTrabalho |
                                  Terceiro.TiposTerceirosCooperativasTrabalho;

            // Returns early when the characteristic is unchanged, or when the new characteristic's
            // flags are not all contained in the autonomous / work-cooperative filter. Only a
            // change into one of those types reaches the payment lookup.
            if (canceladoRegistro.GetTipoTerceiro() == registroGravado.GetTipoTerceiro() || !filtro.HasFlag(registroGravado.GetTipoTerceiro()))
                return;

            PagtoTerceiroFiltro pagtoTerceiroFiltro = new PagtoTerceiroFiltro();
            pagtoTerceiroFiltro.IdTerceiro          = registroGravado.Id;
            // Payments are searched by the third party's Id alone. A null or empty result allows
            // the change.
            PagtoTerceiro[] pagamentos              = Editor.PagamentoBiz.Busca(pagtoTerceiroFiltro);

            if (pagamentos == null || pagamentos.Length <= 0)
                return;

            throw new WKConsistenciaException(string.Format("Não é possível alterar a característica do terceiro '{0}', \npois já existem pagamentos efetuados ao mesmo.", canceladoRegistro.Nome));
        }

        /// <summary>
        /// Sets up the code boxes for an inclusion. With the company's own codes, the user types
        /// the code in codigoTextBox. Without them, both boxes are locked, so the suggested code is
        /// used, and focus moves to classification.
        /// </summary>
        private void SetCodigoTextBox()
        {
            if (UtilizaCodigoProprio)
            {
                codigoTextBox.Enabled = true;
                novoCodigoTextBox.Enabled = false;
                codigoTextBox.Focus();
            }
            else
            {
                codigoTextBox.Enabled = false;
                novoCodigoTextBox.Enabled = false;
                classificacaoTextBox.Focus();
            }
        }

        /// <summary>
        /// Displays a record. The fields are cleared first, so values from the previously shown
        /// record do not survive in controls that the new record's type does not fill. Then the
        /// binder and the dependents control receive the same event.
        /// </summary>
        private void OnMostraRegistros(object sender, RegistroEventArgs e)
        {
            LimpaCampos();
            formDataBinder.Mostra(e.Registros);

            dependentesUserControl.OnMostraRegistros(e);

            var TerceiroEditado = (TerceiroBase)e.Registros[0].Editado;
            if (Editor.EmInclusao)
            {
                wkGrid.Selections.Clear();
                SetCodigoTextBox();
                // Both boxes get the suggested code, because OnRecuperaRegistros may read either
                // one.
                novoCodigoTextBox.Text = codigoTextBox.Text = SugereCodigo().ToString();
                // A new record starts with characteristic Nulo, and the two Trata calls configure
                // the tabs for that state and for the current radio selection.
                caracteristicaComboBox.SelectedEnumValue = TipoTerceiro.Nulo;

                TrataCaracteristica((TipoTerceiro)caracteristicaComboBox.SelectedEnumValue);
                TrataTerceiro(terceiroRadioButton.Checked);
            }
            else
            {
                // Swaps the edited object for the equal instance held in the editor's list, found
                // through IList.IndexOf (which uses Equals). The controls are then filled from the
                // list's object. When IndexOf returns -1, the original object is kept.
                if (Editor.DataSource is IList)
                {
                    IList ListaTerceiros = Editor.DataSource as IList;
                    int indiceTerceiro = ListaTerceiros.IndexOf(TerceiroEditado);
                    if (indiceTerceiro >= 0 && indiceTerceiro < ListaTerceiros.Count)
                        TerceiroEditado = ListaTerceiros[indiceTerceiro] as TerceiroBase;
                }
                UpdateData(false, ref TerceiroEditado);
                Editor.RegistroAtual = TerceiroEditado;

                if (UtilizaCodigoProprio)
                {
                    // The inner assignment enables novoCodigoTextBox and returns true, so
                    // codigoTextBox ends up disabled. When editing with own codes, only the
                    // new-code box is editable.
                    codigoTextBox.Enabled = !(novoCodigoTextBox.Enabled = true);
                }
                else
                {
                    codigoTextBox.Enabled = novoCodigoTextBox.Enabled = false;
                }
                Editor.RegistroAtual = TerceiroEditado;
            }

            // Extra fields are keyed by the record Id cast to uint. For a new record this reads
            // whatever Id the bound object carries.
            CamposExtra.LeDadosExtra((uint)TerceiroEditado.Id);
        }

        /// <summary>
        /// Copies between the controls and a third-party object in one direction. toObject = true
        /// reads the controls into terceiroBase. false writes terceiroBase into the controls. Only
        /// Terceiro instances carry detail fields, and each subtype branch adds its own fields.
        /// </summary>
        private void UpdateData(bool toObject, ref TerceiroBase terceiroBase)
        {
            if (toObject) // TAKE
            {
                if (terceiroBase is Terceiro)
                {
                    Terceiro terceiro = terceiroBase as Terceiro;
                    terceiro.TipoInscricao = (TipoInscricao)tipoInscricaoComboBox.SelectedEnumValue;
                    terceiro.NumeroInscricao = inscricaoMascaraTextBox.Text;
                    terceiro.Endereco.Logradouro = enderecoTextBox.Text;
                    terceiro.Endereco.TipoLogradouro = (TipoLogradouro)tipoLogradouroComboBox.SelectedEnumValue;
                    terceiro.Endereco.Numero = Conversao.ParaUshort(numeroTextBox.Text);
                    terceiro.Endereco.Complemento = complementoTextBox.Text;
                    terceiro.Endereco.Bairro = bairroTextBox.Text;
                    // When no municipality is selected, the city id is stored as 0 instead of
                    // reading IdMunicipio.
                    terceiro.Endereco.IdCidade = cidadeTextBox.MunicipioSelecionado != null ? cidadeTextBox.IdMunicipio : (ushort)0;
                    // The CEP is read with the local ParaUint, which drops the mask characters
                    // before converting.
                    terceiro.Endereco.CEP = ParaUint(cepTextBox.Text);
                    terceiro.Telefone.DDD = Conversao.ParaUshort(foneDDDTextBox.Text);
                    terceiro.Telefone.Numero = StringHelper.OnlyNumbers(foneFoneTextBox.Text);
                    terceiro.Telefone.Ramal = Conversao.ParaUint(foneRamalTextBox.Text);
                    terceiro.Fax.DDD = Conversao.ParaUshort(faxDDDTextBox.Text);
                    terceiro.Fax.Numero = StringHelper.OnlyNumbers(faxFoneTextBox.Text);
                    terceiro.Fax.Ramal = Conversao.ParaUint(faxRamalTextBox.Text);
                    terceiro.IdConta = (uint)(contaTextBox.ContaSelecionada != null ? contaTextBox.IdConta : 0);
                    // No selected withholding gives code 0. The GIVE branch treats 0 as "no
                    // retention" and skips the lookup.
                    terceiro.CodigoRetencaoIR = retencaoIRTextBox.RetencaoSelecionada == null ? (ushort)0 : retencaoIRTextBox.RetencaoSelecionada.Codigo;
                    terceiro.DataCEI = CEIDataTextBox.Data;
                    terceiro.RG.Numero = rgTextBox.Text;
                    terceiro.RG.OrgaoEmissor = rg_orgaoTextBox.Text;
                    terceiro.RG.UF = rg_ufComboBox.Text;
                    terceiro.RG.DataEmissao = rg_emissaoDataTextBox.Data;
                    terceiro.Nascimento = nascimentoDataTextBox.Data;
                    terceiro.RIC.Numero = ric_numeroTextBox.Text;
                    terceiro.RIC.OrgaoEmissor = ric_orgaoEmissorTextBox.Text;
                    // As with the city, a missing municipality becomes id 0.
                    terceiro.RIC.IdMunicipio = ric_municipioTextBox.MunicipioSelecionado != null ? ric_municipioTextBox.MunicipioSelecionado.Id : (ushort)0;
                    terceiro.RIC.DataExpedicao = ric_dataExpedicaoTextBox.Data;
                    terceiro.Email = emailTerceiroTextBox.Text;
                    terceiro.Contato = contatoTextBox.Text;
                    terceiro.EmailContato = emailContatoTextBox.Text;
                    if (terceiro is ContribuinteIndividual)
                    {
                        ContribuinteIndividual funcionario = terceiro as ContribuinteIndividual;
                        funcionario.CPF = cpfTextBox.Text;
                        funcionario.CarteiraTrabalho.Numero = ctpsTextBox.Text;
                        funcionario.CarteiraTrabalho.Serie = serieCtpsTextBox.Text;
                        funcionario.CarteiraTrabalho.UF = ufCtpsComboBox.Text;
                        funcionario.IdCargo = cargoTextBox.IdCargo;
                        funcionario.IdDepartamento = departamentoTextBox1.IdDepartamento;
                        funcionario.Sexo = (TipoSexo)sexoComboBox.SelectedEnumValue;
                        funcionario.GrauInstrucao = (TipoGrauInstrucao)grauInstrucaoComboBox.SelectedEnumValue;
                        funcionario.Nacionalidade = (TipoNacionalidade)nacionalidadeComboBox.SelectedEnumValue;
                        funcionario.DataEmissaoCTPS = dataCTPSTextBox.Data;
                        funcionario.CodigoCategoria = Conversao.ParaUshort(categoriaTextBox.Text);
                        funcionario.CodigoOcorrencia = Conversao.ParaUshort(ocorrenciaTextBox.Text);
                        funcionario.TipoTransportador = (TipoTransportadorAutonomo)transportadorComboBox.SelectedEnumValue;
                        // Dependents are taken from the dependents user control, which keeps its
                        // own list.
                        funcionario.AdicionaDependente(dependentesUserControl.ContribuinteIndividual.GetDependentes());
                    }
                    else if (terceiro is PrestadorServico)
                    {
                        PrestadorServico prestador = terceiro as PrestadorServico;
                        prestador.CodigoFPAS = Conversao.ParaUshort(fpasTextBox.Text);
                        prestador.CodigoPagamento = Conversao.ParaUshort(pagamentoTextBox.Text);

                        // Valor normal/beneficio
                        if (valorTabPage.Controls.Count > 0)
                        {
                            if (valorTabPage.Controls[0] is IValorBeneficioControl)
                            {
                                // If the prestador is not a PrestadorComBeneficio, the cast yields
                                // null. Nothing is read, and TipoValor keeps its current value.
                                PrestadorComBeneficio prestadorComBeneficio = prestador as PrestadorComBeneficio;
                                if (prestadorComBeneficio != null)
                                {
                                    prestadorComBeneficio.TipoValor = TipoValor.Beneficio;
                                    IValorBeneficioControl tipoValorControl = valorTabPage.Controls[0] as IValorBeneficioControl;
                                    tipoValorControl.GetValor(ref prestadorComBeneficio);
                                }
                            }
                            else if (valorTabPage.Controls[0] is IValorControl)
                            {
                                PrestadorServico prestadorSemBeneficio = prestador;
                                if (prestadorSemBeneficio != null)
                                {
                                    IValorControl tipoValorControl = valorTabPage.Controls[0] as IValorControl;
                                    tipoValorControl.GetValor(ref prestadorSemBeneficio);
                                }
                            }
                        }
                    }
                    else if (terceiro is InformacoesEstagio)
                    {
                        InformacoesEstagio informacoesEstagio = (InformacoesEstagio)terceiro;

                        // If neither radio button is checked, the record is saved as
                        // InstituicaoEnsino.
                        informacoesEstagio.TipoInformacoesEstagio =
                            agenteIntegracaoRadioButton.Checked
                                ? TipoInformacoesEstagio.AgenteIntegracao
                                : TipoInformacoesEstagio.InstituicaoEnsino;
                    }
                }
            }
            else // GIVE
            {
                // The assignment selects the record's characteristic in the combo, and its result
                // configures the characteristic-dependent controls before any field is filled.
                TrataCaracteristica((TipoTerceiro)(caracteristicaComboBox.SelectedEnumValue = terceiroBase.GetTipoTerceiro()));
                TrataTerceiro(terceiroRadioButton.Checked);
                // Only a Terceiro fills the detail controls below. Any other TerceiroBase is shown
                // as a group through grupoRadioButton at the end.
                terceiroRadioButton.Checked = terceiroBase is Terceiro;

                if (terceiroRadioButton.Checked)
                {
                    var terceiro = terceiroBase as Terceiro;

                    tipoInscricaoComboBox.SelectedEnumValue = terceiro.TipoInscricao;
                    // An empty inscription number is replaced by a zero template that matches the
                    // inscription type. Any other type leaves the box empty, as LimpaCampos left
                    // it.
                    if (terceiro.NumeroInscricao != string.Empty)
                    {
                        inscricaoMascaraTextBox.Text = terceiro.NumeroInscricao;
                    }
                    else
                    {
                        if (terceiro.TipoInscricao == TipoInscricao.CGC)
                            inscricaoMascaraTextBox.Text = "00.000.000/0000.00";
                        else if (terceiro.TipoInscricao == TipoInscricao.CPF)
                            inscricaoMascaraTextBox.Text = "000.00000.00-0";
                        else if (terceiro.TipoInscricao == TipoInscricao.CEI)
                            inscricaoMascaraTextBox.Text = "00000";
                    }
                    enderecoTextBox.Text = terceiro.Endereco.Logradouro;
                    tipoLogradouroComboBox.SelectedEnumValue = terceiro.Endereco.TipoLogradouro;
                    numeroTextBox.Text = terceiro.Endereco.Numero.ToString();
                    complementoTextBox.Text = terceiro.Endereco.Complemento;
                    bairroTextBox.Text = terceiro.Endereco.Bairro;
                    cidadeTextBox.IdMunicipio = terceiro.Endereco.IdCidade;
                    CEIDataTextBox.Data = terceiro.DataCEI;
                    nascimentoDataTextBox.Data = terceiro.Nascimento;
                    rgTextBox.Text = terceiro.RG.Numero;
                    rg_orgaoTextBox.Text = terceiro.RG.OrgaoEmissor;
                    rg_ufComboBox.Text = terceiro.RG.UF;
                    rg_emissaoDataTextBox.Data = terceiro.RG.DataEmissao;
                    ric_numeroTextBox.Text = terceiro.RIC.Numero;
                    ric_orgaoEmissorTextBox.Text = terceiro.RIC.OrgaoEmissor;
                    ric_municipioTextBox.IdRegistroSelecionado = terceiro.RIC.IdMunicipio;
                    ric_dataExpedicaoTextBox.Data = terceiro.RIC.DataExpedicao;
                    // The numeric CEP is padded with leading zeros to eight characters, and a dash
                    // is inserted after the fifth. For example, 1310100 becomes "01310100" and
                    // then "01310-100". Because of the padding, short values do not shift digits
                    // into the wrong part of the mask.
                    string cep = terceiro.Endereco.CEP.ToString();
                    cep = StringHelper.FormatString(cep, 8, StringHelper.Alignment.Right, '0');
                    cepTextBox.Text = cep.Insert(5, "-");
                    foneDDDTextBox.Text = terceiro.Telefone.DDD.ToString();
                    foneFoneTextBox.Text = terceiro.Telefone.Numero;
                    foneRamalTextBox.Text = terceiro.Telefone.Ramal.ToString();
                    faxDDDTextBox.Text = terceiro.Fax.DDD.ToString();
                    faxFoneTextBox.Text = terceiro.Fax.Numero;
                    faxRamalTextBox.Text = terceiro.Fax.Ramal.ToString();
                    contaTextBox.IdConta = terceiro.IdConta;
                    // The withholding record is read from the current company only when a code is
                    // set. Otherwise the selection is cleared to null.
                    RetencaoIRRFBiz retencaoBiz = new RetencaoIRRFBiz(RadarInstance.EmpresaAtual);
                    RetencaoIRRF retencao = null;
                    if (terceiro.CodigoRetencaoIR != 0)
                    {
                        retencao = retencaoBiz.Le(terceiro.CodigoRetencaoIR);
                    }
                    retencaoIRTextBox.RetencaoSelecionada = retencao;
                    emailTerceiroTextBox.Text = terceiro.Email;
                    contatoTextBox.Text = terceiro.Contato;
                    emailContatoTextBox.Text = terceiro.EmailContato;
                    if (terceiro is ContribuinteIndividual)
                    {
                        ContribuinteIndividual funcionario = terceiro as ContribuinteIndividual;
                        cpfTextBox.Text = funcionario.CPF;
                        ctpsTextBox.Text = funcionario.CarteiraTrabalho.Numero;
                        // Serie is converted with ToString before being placed in the box.
                        serieCtpsTextBox.Text = funcionario.CarteiraTrabalho.Serie.ToString();
                        ufCtpsComboBox.Selecionado = funcionario.CarteiraTrabalho.UF;
                        cargoTextBox.IdCargo = funcionario.IdCargo;
                        departamentoTextBox1.IdDepartamento = funcionario.IdDepartamento;
                        sexoComboBox.SelectedEnumValue = funcionario.Sexo;
                        grauInstrucaoComboBox.SelectedEnumValue = funcionario.GrauInstrucao;
                        nacionalidadeComboBox.SelectedEnumValue = funcionario.Nacionalidade;
                        dataCTPSTextBox.Data = funcionario.DataEmissaoCTPS;
                        categoriaTextBox.IdRegistroSelecionado = funcionario.CodigoCategoria;
                        ocorrenciaTextBox.IdRegistroSelecionado = funcionario.CodigoOcorrencia;
                        transportadorComboBox.SelectedEnumValue = funcionario.TipoTransportador;
                    }
                    else if (terceiro is PrestadorServico)
                    {
                        PrestadorServico prestador = terceiro as PrestadorServico;
                        fpasTextBox.IdRegistroSelecionado = prestador.CodigoFPAS;
                        pagamentoTextBox.IdRegistroSelecionado = prestador.CodigoPagamento;

                        // Valor normal/beneficio
                        if (prestador is PrestadorComBeneficio)
                        {
                            foreach (Control tipoValorControl in valorTabPage.Controls)
                            {
                                if (tipoValorControl is IValorBeneficioControl)
                                {
                                    ((IValorBeneficioControl)tipoValorControl).SetValor((PrestadorComBeneficio)prestador);
                                }
                            }
                        }
                        else
                        {
                            foreach (Control tipValorControl in valorTabPage.Controls)
                            {
                                if (tipValorControl is IValorControl)
                                {
                                    ((IValorControl)tipValorControl).SetValor(prestador);
                                }
                            }
                        }
                    }
                    else if (terceiro is InformacoesEstagio)
                    {
                        InformacoesEstagio informacoesEstagio = (InformacoesEstagio)terceiro;
                        // Both buttons are set from the stored type, so any value other than the
                        // two known ones leaves both unchecked.
                        agenteIntegracaoRadioButton.Checked = informacoesEstagio.TipoInformacoesEstagio == TipoInformacoesEstagio.AgenteIntegracao;
                        instituicaoEnsinoRadioButton.Checked = informacoesEstagio.TipoInformacoesEstagio == TipoInformacoesEstagio.InstituicaoEnsino;
                    }
                }
                // The group button always mirrors the third-party button, so exactly one of the
                // two is checked after display.
                grupoRadioButton.Checked = !terceiroRadioButton.Checked;
            }
        }

        /// <summary>
        /// Resets every detail control to a neutral value: empty text, id 0, DateTime.MinValue
        /// dates, and fixed default choices for sex, schooling and nationality. OnMostraRegistros
        /// relies on this before binding a record.
        /// </summary>
        private void LimpaCampos()
        {
            tipoInscricaoComboBox.SelectedEnumValue = TipoInscricao.Nulo;
            inscricaoMascaraTextBox.Text = string.Empty;
            tipoLogradouroComboBox.SelectedEnumValue = TipoLogradouro.Nulo;
            enderecoTextBox.Text = string.Empty;
            numeroTextBox.Text = Convert.ToUInt16(0).ToString();
            complementoTextBox.Text = string.Empty;
            bairroTextBox.Text = string.Empty;
            cidadeTextBox.IdMunicipio = 0;
            // The CEP box is reset to the masked zero value, not to empty text.
            cepTextBox.Text = "00000-000";
            foneDDDTextBox.Text = string.Empty;
            foneFoneTextBox.Text = string.Empty;
            foneRamalTextBox.Text = string.Empty;
            faxDDDTextBox.Text = string.Empty;
            faxFoneTextBox.Text = string.Empty;
            faxRamalTextBox.Text = string.Empty;
            contaTextBox.IdConta = 0;
            contatoTextBox.Text = string.Empty;
            emailContatoTextBox.Text = string.Empty;
            emailTerceiroTextBox.Text = string.Empty;
            pagamentoTextBox.Text = string.Empty;
            fpasTextBox.IdRegistroSelecionado = 0;
            retencaoIRTextBox.IdRegistroSelecionado = 0;
            descricaoRetencaoIRLabel.Text = "";
            CEIDataTextBox.Data = DateTime.MinValue;
            cpfTextBox.Text = string.Empty;
            ctpsTextBox.Text = string.Empty;
            serieCtpsTextBox.Text = string.Empty;
            ufCtpsComboBox.Text = string.Empty;
            cargoTextBox.IdCargo = 0;
            departamentoTextBox1.IdDepartamento = 0;
            sexoComboBox.SelectedEnumValue = TipoSexo.Feminino;
            grauInstrucaoComboBox.SelectedEnumValue = TipoGrauInstrucao.Analfabeto;
            nacionalidadeComboBox.SelectedEnumValue = TipoNacionalidade.Brasileira;
            categoriaTextBox.IdRegistroSelecionado = 0;
            ocorrenciaTextBox.OcorrenciaSelecionada = null;
            descricaoDepartamentoLabel.Text = string.Empty;
            descricaoCargoLabel.Text = string.Empty;
            descricaoCategoriaSefipLabel.Text = string.Empty;
            descricaoCidadeLabel.Text = string.Empty;
            descricaoFpasLabel.Text = string.Empty;
            descricaoContaLabel.Text = string.Empty;
            descricaoOcorrenciaLabel.Text = string.Empty;
            nascimentoDataTextBox.Data = DateTime.MinValue;
            rgTextBox.Text = string.Empty;
            rg_ufComboBox.Text = string.Empty;
            rg_orgaoTextBox.Text = string.Empty;
            rg_emissaoDataTextBox.Text = string.Empty;
            ric_dataExpedicaoTextBox.Data = DateTime.MinValue;
            ric_municipioTextBox.Text = string.Empty;
            ric_numeroTextBox.Text = string.Empty;
            ric_orgaoEmissorTextBox.Text = string.Empty;
            ric_ufComboBox.Text = string.Empty;
            // The RIC state combo is cleared and disabled here. It stays disabled for every record
            // shown afterwards.
            ric_ufComboBox.Enabled = false;
            // Value controls are cleared in two passes, one per interface. A control implementing
            // both interfaces is therefore cleared twice.
            foreach (Control valorControl in valorTabPage.Controls)
            {
                if (valorControl is IValorBeneficioControl)
                {
                    IValorBeneficioControl tipoValorControl = valorControl as IValorBeneficioControl;
                    tipoValorControl.LimpaCampos();
                }
            }
            foreach (Control valorControl in valorTabPage.Controls)
            {
                if (valorControl is IValorControl)
                {
                    IValorControl tipoValorControl = valorControl as IValorControl;
                    tipoValorControl.LimpaCampos();
                }
            }
            agenteIntegracaoRadioButton.Checked = false;
            instituicaoEnsinoRadioButton.Checked = false;
        }

        /// <summary>
        /// Keeps only the digit characters before converting, so masked input such as "12345-678"
        /// is converted as "12345678". Input with no digits passes an empty string to
        /// Conversao.ParaUint.
        /// </summary>
        private static uint ParaUint(string text)
        {
            System.Text.StringBuilder result = new System.Text.StringBuilder();

            foreach (char c in text)
            {
                if (char.IsDigit(c))
                    result.Append(c);
            }
            return Conversao.ParaUint(result.ToString());
        }
        #endregion
        #region Acesso aos Controles
        /// <summary>
        /// Confirms the edit. The validators are reconfigured for the current mode and
        /// characteristic before formValidator.IsValid is read, because that check depends on which
        /// rules are active. The value tab is checked separately.
        /// </summary>
        private void okButton_Click(object sender, System.EventArgs e)
        {
            bool valorValido = true;

            if (terceiroRadioButton.Checked)
            {
                // In third-party mode, the validators follow the selected characteristic. In group
                // mode, they are set for Nulo.
                ValidadoresTerceiro(true);
                ValidadoresCaracteristica((TipoTerceiro)caracteristicaComboBox.SelectedEnumValue);

                // Valor Normal/beneficio
                if (TemTabValor && valorTabPage.Controls.Count > 0)
                {
                    if (valorTabPage.Controls[0] is IValorBeneficioControl)
                    {
                        IValorBeneficioControl tipoValorControl = null;
                        tipoValorControl = valorTabPage.Controls[0] as IValorBeneficioControl;
                        // A missing control is counted as valid, so only a control that reports
                        // ControleValido() false blocks saving.
                        valorValido = tipoValorControl == null || tipoValorControl.ControleValido();
                    }
                    else
                        if (valorTabPage.Controls[0] is IValorControl)
                        {
                            IValorControl tipoValorControl = null;
                            tipoValorControl = valorTabPage.Controls[0] as IValorControl;
                            valorValido = tipoValorControl == null || tipoValorControl.ControleValido();
                        }
                }
            }
            else
            {
                ValidadoresTerceiro(false);
                ValidadoresCaracteristica(TipoTerceiro.Nulo);
            }

            if (formValidator.IsValid)
            {
                if (valorValido)
                {
                    // The wait cursor is restored in the finally block, even when recovery or
                    // saving throws, for example the consistency exception from
                    // ValidaCaracteristica.
                    Cursor = Cursors.WaitCursor;
                    try
                    {
                        Editor.Recupera();

                        // Extra fields are collected after the record is recovered and are passed
                        // to the save together with it.
                        VinculoIEx vinculo = CamposExtra.RecuperaDadosExtra();

                        Editor.Grava(vinculo);
                        // After a successful save, the editor returns to inclusion mode for the
                        // next record.
                        Editor.OnInclusao();
                    }
                    finally
                    {
                        Cursor = Cursors.Arrow;
                    }
                }
            }
        }
        #endregion
        #region Menu Exibir/Configurar Grade
        /// <summary>
        /// The submenu is rebuilt each time it is selected, so it reflects the grid's current
        /// column configuration and commands.
        /// </summary>
        private void exibirConfigurarListaMenuItem_Select(object sender, System.EventArgs e)
        {
            exibirConfigurarListaMenuItem.MenuItems.Clear();
            wkGrid.AdicionaMenuConfiguracao(exibirConfigurarListaMenuItem);
            radarCommandList.SetCommandsGrid(exibirConfigurarListaMenuItem.MenuItems);
        }
        #endregion
        #region Estrelas
        /// <summary>
        /// Prepares the form for a newly opened company. The access settings are read first, and
        /// inclusion mode is set second, because the code-box enabling below depends on both
        /// UtilizaCodigoProprio and EmInclusao.
        /// </summary>
        private void OnInicializouEmpresa(object sender, EmpresaEventArgs e)
        {
            this.formasAcesso = Editor.TerceiroBiz.LeFormasAcesso();
            Editor.OnInclusao();
            this.treeView.PopulateTree();

            // codigoTextBox is editable only in inclusion with own codes, and novoCodigoTextBox
            // only outside inclusion with own codes. Without own codes, both are locked.
            base.HabilitaControle(codigoTextBox, this.Editor.EmInclusao && this.formasAcesso.UtilizaCodigoProprio);
            base.HabilitaControle(novoCodigoTextBox, !this.Editor.EmInclusao && this.formasAcesso.UtilizaCodigoProprio);

            // Both code boxes are seeded with the suggested code, as in OnMostraRegistros.
            novoCodigoTextBox.Text = codigoTextBox.Text = SugereCodigo().ToString();
            this.SetFormasAcesso(this.formasAcesso);

            // Dependent editing is enabled only when the user may include records.
            dependentesUserControl.HabilitarItensEditors(this.PodeIncluirRegistros());
            // The grid lists the company just opened, not the rows left from the previous one.
            this.wkGrid.DataSource = Editor.DataSource;
            this.wkGrid.Reload();
        }
        #endregion
    }
}
