/*
 * Gathers the form's handlers for personal-document fields, the transporter field and data import
 * and export. HabilitaCamposPessoaFisica turns the birth, RG and RIC inputs on or off from the
 * registration type, and clears them when they stop applying. The category and transporter
 * handlers keep the transporter combo and its validator in step: the combo is used only for
 * categories marked Fretista. Each import or export handler builds a modal RadarImportacaoForm or
 * RadarExportacaoForm with a Funcao key, the Folha module, this control and a caption. Import
 * handlers then refresh the application, but only when the dialog reports imported records.
 */
using System;
using System.Windows.Forms;
using WK.Windows.Forms;
using WK.Windows.Forms.Validators;
using WK.Radar;
using WK.Radar.Windows;
using WK.Radar.Folha.Windows;
using WK.Radar.Objetos;
using WK.Radar.Folha.Biz;
using WK.Radar.Folha.Objetos;

namespace FPTerc
{
    /// <summary>
    /// Form para manutenção de Terceiros
    /// </summary>
    public partial class MainForm : RadarDataForm
    {
        /// <summary>
        /// Derives a single flag from the registration type and applies it to every birth-date, RG
        /// and RIC input, so these fields are either all editable or all locked.
        /// </summary>
        private void HabilitaCamposPessoaFisica(TipoInscricao tipo)
        {
            // Exactly four registration types count as a natural person here; every other
            // TipoInscricao value gives false and locks the personal fields.
            bool isFisica = ((tipo == TipoInscricao.Fisica) || (tipo == TipoInscricao.Relacionamento)
                || (tipo == TipoInscricao.Estrangeiro) || (tipo == TipoInscricao.Funcionario));
            nascimentoDataTextBox.Enabled = isFisica;
            // The birth-date and RG required validators follow the same flag, so those fields are
            // demanded only while they are editable; a locked, cleared field does not block
            // validation.
            nascimentoRequiredFieldValidator.Enabled = isFisica;
            rgTextBox.Enabled = isFisica;
            rg_emissaoDataTextBox.Enabled = isFisica;
            rg_orgaoTextBox.Enabled = isFisica;
            rg_ufComboBox.Enabled = isFisica;
            rgRequiredFieldValidator.Enabled = isFisica;

            // The RIC fields are switched with the same flag but no validator is toggled for them,
            // so they stay optional even for a natural person.
            ric_numeroTextBox.Enabled = isFisica;
            ric_orgaoEmissorTextBox.Enabled = isFisica;
            ric_municipioTextBox.Enabled = isFisica;
            ric_dataExpedicaoTextBox.Enabled = isFisica;


            // Values are wiped only when moving to a non-person type, so data cannot linger in
            // locked fields; switching back to a person type re-enables the fields empty and
            // restores nothing.
            if (!isFisica)
            {
                // The birth and RIC dates are reset through the Data property set to
                // DateTime.MinValue, while the other inputs get String.Empty through Text.
                nascimentoDataTextBox.Data = DateTime.MinValue;
                rgTextBox.Text = String.Empty;
                rg_ufComboBox.Text = String.Empty;
                rg_orgaoTextBox.Text = String.Empty;
                rg_emissaoDataTextBox.Text = String.Empty;

                ric_dataExpedicaoTextBox.Data = DateTime.MinValue;
                ric_municipioTextBox.Text = String.Empty;
                ric_numeroTextBox.Text = String.Empty;
                ric_orgaoEmissorTextBox.Text = String.Empty;
                ric_ufComboBox.Text = String.Empty;
            }
        }

        /// <summary>
        /// Typical import handler: ShowDialog blocks until the user closes the dialog, and the form
        /// returned by FindForm owns it; across these handlers only Funcao and the caption change.
        /// </summary>
        private void importacaoIndividualCommand_CommandExecute(object sender, EventArgs e)
        {
            RadarImportacaoForm frm = new RadarImportacaoForm();
            frm.Funcao = "ContribuinteIndividualImp";
            frm.Modulo = Modulo.Folha;
            frm.Controle = this;
            frm.Text = "Importação de Contribuintes Individuais";
            frm.ShowDialog(FindForm());
            // Refreshes only when ImportouRegistros is true, so a cancelled or empty import
            // triggers no refresh.
            if (frm.ImportouRegistros)
                RadarWinApp.Current.Atualiza();
        }

        /// <summary>
        /// Typical export handler: same setup as the import one, but nothing is read back from the
        /// dialog and no refresh follows.
        /// </summary>
        private void exportacaoIndividualCommand_CommandExecute(object sender, EventArgs e)
        {
            RadarExportacaoForm frm = new RadarExportacaoForm();
            frm.Funcao = "ContribuinteIndividualExp";
            frm.Modulo = Modulo.Folha;
            frm.Controle = this;
            frm.Text = "Exportação de Contribuintes Individuais";
            frm.ShowDialog(FindForm());
        }

        /// <summary>
        /// Passes only when the selected transporter type is not Nenhum; because category changes
        /// enable this validator only for Fretista categories, other categories are never checked
        /// against it.
        /// </summary>
        private void transportadorValidator_CustomValidation(object sender, CustomValidationEventArgs e)
        {
            // SelectedEnumValue is cast to TipoTransportadorAutonomo before comparing, so the
            // combo is expected to hold values of that enum.
            e.IsValid = ((TipoTransportadorAutonomo)transportadorComboBox.SelectedEnumValue != TipoTransportadorAutonomo.Nenhum);
        }

        /// <summary>
        /// A null category is handled like a non-Fretista one, so clearing the category also locks
        /// the transporter combo.
        /// </summary>
        private void categoriaTextBox_RegistroChanged(object sender, EventArgs e)
        {
            if ((categoriaTextBox.CategoriaSelecionada != null) && (categoriaTextBox.CategoriaSelecionada.Fretista))
            {
                transportadorComboBox.Enabled = true;
                transportadorValidator.Enabled = true;
            }
            else
            {
                transportadorComboBox.Enabled = false;
                // Resets the combo to Nenhum so a type chosen under an earlier Fretista category
                // is not kept for one that does not use it; the validator is disabled in the same
                // branch because it would reject Nenhum.
                transportadorComboBox.SelectedEnumValue = TipoTransportadorAutonomo.Nenhum;
                transportadorValidator.Enabled = false;
            }
        }

        /// <summary>
        /// Group import, using the TerceiroGrupoImp key; the refresh rule is the same as for
        /// contribuintes individuais.
        /// </summary>
        private void importacaoGrupoCommand_CommandExecute(object sender, EventArgs e)
        {
            RadarImportacaoForm frm = new RadarImportacaoForm();
            frm.Funcao = "TerceiroGrupoImp";
            frm.Modulo = Modulo.Folha;
            frm.Controle = this;
            frm.Text = "Importação de Grupos";
            frm.ShowDialog(FindForm());
            if (frm.ImportouRegistros)
                RadarWinApp.Current.Atualiza();
        }

        /// <summary>
        /// Group export, paired with the import above through the TerceiroGrupoExp key.
        /// </summary>
        private void exportacaoGrupoCommand_CommandExecute(object sender, EventArgs e)
        {
            RadarExportacaoForm frm = new RadarExportacaoForm();
            frm.Funcao = "TerceiroGrupoExp";
            frm.Modulo = Modulo.Folha;
            frm.Controle = this;
            frm.Text = "Exportação de Grupos";
            frm.ShowDialog(FindForm());
        }

        /// <summary>
        /// Transport import and export pair; the keys differ only in their Imp or Exp suffix.
        /// </summary>
        private void importacaoTransporteCommand_CommandExecute(object sender, EventArgs e)
        {
            RadarImportacaoForm frm = new RadarImportacaoForm();
            frm.Funcao = "TerceiroTransporteImp";
            frm.Modulo = Modulo.Folha;
            frm.Controle = this;
            frm.Text = "Importação de Transportes";
            frm.ShowDialog(FindForm());
            if (frm.ImportouRegistros)
                RadarWinApp.Current.Atualiza();
        }

        private void exportacaoTransporteCommand_CommandExecute(object sender, EventArgs e)
        {
            RadarExportacaoForm frm = new RadarExportacaoForm();
            frm.Funcao = "TerceiroTransporteExp";
            frm.Modulo = Modulo.Folha;
            frm.Controle = this;
            frm.Text = "Exportação de Transportes";
            frm.ShowDialog(FindForm());
        }

        /// <summary>
        /// Meal-benefit import and export pair, built from the TerceiroAlimentacao key.
        /// </summary>
        private void importacaoAlimentacaoCommand_CommandExecute(object sender, EventArgs e)
        {
            RadarImportacaoForm frm = new RadarImportacaoForm();
            frm.Funcao = "TerceiroAlimentacaoImp";
            frm.Modulo = Modulo.Folha;
            frm.Controle = this;
            frm.Text = "Importação de Alimentação";
            frm.ShowDialog(FindForm());
            if (frm.ImportouRegistros)
                RadarWinApp.Current.Atualiza();
        }

        private void exportacaoAlimentacaoCommand_CommandExecute(object sender, EventArgs e)
        {
            RadarExportacaoForm frm = new RadarExportacaoForm();
            frm.Funcao = "TerceiroAlimentacaoExp";
            frm.Modulo = Modulo.Folha;
            frm.Controle = this;
            frm.Text = "Exportação de Alimentação";
            frm.ShowDialog(FindForm());
        }

        /// <summary>
        /// Health-plan import and export pair, built from the TerceiroPlanoSaude key.
        /// </summary>
        private void importacaoPlanoSaudeCommand_CommandExecute(object sender, EventArgs e)
        {
            RadarImportacaoForm frm = new RadarImportacaoForm();
            frm.Funcao = "TerceiroPlanoSaudeImp";
            frm.Modulo = Modulo.Folha;
            frm.Controle = this;
            frm.Text = "Importação de Planos de Saúde";
            frm.ShowDialog(FindForm());
            if (frm.ImportouRegistros)
                RadarWinApp.Current.Atualiza();
        }

        private void exportacaoPlanoSaudeCommand_CommandExecute(object sender, EventArgs e)
        {
            RadarExportacaoForm frm = new RadarExportacaoForm();
            frm.Funcao = "TerceiroPlanoSaudeExp";
            frm.Modulo = Modulo.Folha;
            frm.Controle = this;
            frm.Text = "Exportação de Planos de Saúde";
            frm.ShowDialog(FindForm());
        }

        /// <summary>
        /// Insurance import and export pair, built from the TerceiroSeguro key.
        /// </summary>
        private void importacaoSeguroCommand_CommandExecute(object sender, EventArgs e)
        {
            RadarImportacaoForm frm = new RadarImportacaoForm();
            frm.Funcao = "TerceiroSeguroImp";
            frm.Modulo = Modulo.Folha;
            frm.Controle = this;
            frm.Text = "Importação de Seguros";
            frm.ShowDialog(FindForm());
            if (frm.ImportouRegistros)
                RadarWinApp.Current.Atualiza();
        }

        private void exportacaoSeguroCommand_CommandExecute(object sender, EventArgs e)
        {
            RadarExportacaoForm frm = new RadarExportacaoForm();
            frm.Funcao = "TerceiroSeguroExp";
            frm.Modulo = Modulo.Folha;
            frm.Controle = this;
            frm.Text = "Exportação de Seguros";
            frm.ShowDialog(FindForm());
        }

        /// <summary>
        /// Import for the records captioned as Outras Empresas, under the TerceiroGeral key.
        /// </summary>
        private void importacaoGeralCommand_CommandExecute(object sender, EventArgs e)
        {
            RadarImportacaoForm frm = new RadarImportacaoForm();
            frm.Funcao = "TerceiroGeralImp";
            frm.Modulo = Modulo.Folha;
            frm.Controle = this;
            frm.Text = "Importação de Outras Empresas";
            frm.ShowDialog(FindForm());
            if (frm.ImportouRegistros)
                RadarWinApp.Current.Atualiza();
        }

        private void exportacaoGeralCommand_CommandExecute(object sender, EventArgs e)
        {
            RadarExportacaoForm frm = new RadarExportacaoForm();
            frm.Funcao = "TerceiroGeralExp";
            frm.Modulo = Modulo.Folha;
            frm.Controle = this;
            frm.Text = "Exportação de Outras Empresas";
            frm.ShowDialog(FindForm());
        }

        /// <summary>
        /// Work-cooperative pair; the medical and dental variants below add a suffix to the same
        /// TerceiroCooperativaTrabalho key and caption.
        /// </summary>
        private void importacaoCooperativaTrabalhoCommand_CommandExecute(object sender, EventArgs e)
        {
            RadarImportacaoForm frm = new RadarImportacaoForm();
            frm.Funcao = "TerceiroCooperativaTrabalhoImp";
            frm.Modulo = Modulo.Folha;
            frm.Controle = this;
            frm.Text = "Importação de Cooperativas de Trabalho";
            frm.ShowDialog(FindForm());
            if (frm.ImportouRegistros)
                RadarWinApp.Current.Atualiza();
        }

        private void exportacaoCooperativaTrabalhoCommand_CommandExecute(object sender, EventArgs e)
        {
            RadarExportacaoForm frm = new RadarExportacaoForm();
            frm.Funcao = "TerceiroCooperativaTrabalhoExp";
            frm.Modulo = Modulo.Folha;
            frm.Controle = this;
            frm.Text = "Exportação de Cooperativas de Trabalho";
            frm.ShowDialog(FindForm());
        }

        /// <summary>
        /// Internship-information pair; here the export handler comes before the import one, which
        /// changes nothing since each handler stands alone.
        /// </summary>
        private void exportacaoInfoEstagioCommand_CommandExecute(object sender, EventArgs e)
        {
            RadarExportacaoForm frm = new RadarExportacaoForm();
            frm.Funcao = "TerceiroInfoEstagioExp";
            frm.Modulo = Modulo.Folha;
            frm.Controle = this;
            frm.Text = "Exportação de Informações de Estágio";
            frm.ShowDialog(FindForm());
        }

        private void importacaoInfoEstagioCommand_CommandExecute(object sender, EventArgs e)
        {
            RadarImportacaoForm frm = new RadarImportacaoForm();
            frm.Funcao = "TerceiroInfoEstagioImp";
            frm.Modulo = Modulo.Folha;
            frm.Controle = this;
            frm.Text = "Importação de Informações de Estágio";
            frm.ShowDialog(FindForm());
            if (frm.ImportouRegistros)
                RadarWinApp.Current.Atualiza();
        }

        /// <summary>
        /// Medical work-cooperative import, with Medico appended to the cooperative key.
        /// </summary>
        private void importacaoCooperativaTrabalhoMedicoCommand_CommandExecute(object sender, EventArgs e)
        {
            RadarImportacaoForm frm = new RadarImportacaoForm();
            frm.Funcao = "TerceiroCooperativaTrabalhoMedicoImp";
            frm.Modulo = Modulo.Folha;
            frm.Controle = this;
            frm.Text = "Importação de Cooperativas de Trabalho - Médico";
            frm.ShowDialog(FindForm());
            if (frm.ImportouRegistros)
                RadarWinApp.Current.Atualiza();
        }

        private void exportacaoCooperativaTrabalhoMedicoCommand_CommandExecute(object sender, EventArgs e)
        {
            RadarExportacaoForm frm = new RadarExportacaoForm();
            frm.Funcao = "TerceiroCooperativaTrabalhoMedicoExp";
            frm.Modulo = Modulo.Folha;
            frm.Controle = this;
            frm.Text = "Exportação de Cooperativas de Trabalho - Médico";
            frm.ShowDialog(FindForm());
        }

        /// <summary>
        /// Dental work-cooperative import, with Odontologica appended to the cooperative key.
        /// </summary>
        private void importacaoCooperativaTrabalhoOdontologicaCommand_CommandExecute(object sender, EventArgs e)
        {
            RadarImportacaoForm frm = new RadarImportacaoForm();
            frm.Funcao = "TerceiroCooperativaTrabalhoOdontologicaImp";
            frm.Modulo = Modulo.Folha;
            frm.Controle = this;
            frm.Text = "Importação de Cooperativas de Trabalho - Odontológica";
            frm.ShowDialog(FindForm());
            if (frm.ImportouRegistros)
                RadarWinApp.Current.Atualiza();
        }

        private void exportacaoCooperativaTrabalhoOdontologicaCommand_CommandExecute(object sender, EventArgs e)
        {
            RadarExportacaoForm frm = new RadarExportacaoForm();
            frm.Funcao = "TerceiroCooperativaTrabalhoOdontologicaExp";
            frm.Modulo = Modulo.Folha;
            frm.Controle = this;
            frm.Text = "Exportação de Cooperativas de Trabalho - Odontológica";
            frm.ShowDialog(FindForm());
        }

        /// <summary>
        /// Rural-producer import and export pair, built from the TerceiroProdutorRural key.
        /// </summary>
        private void importacaoProdutorRuralCommand_CommandExecute(object sender, EventArgs e)
        {
            RadarImportacaoForm frm = new RadarImportacaoForm();
            frm.Funcao = "TerceiroProdutorRuralImp";
            frm.Modulo = Modulo.Folha;
            frm.Controle = this;
            frm.Text = "Importação de Produtores Rurais";
            frm.ShowDialog(FindForm());
            if (frm.ImportouRegistros)
                RadarWinApp.Current.Atualiza();
        }

        private void exportacaoProdutorRuralCommand_CommandExecute(object sender, EventArgs e)
        {
            RadarExportacaoForm frm = new RadarExportacaoForm();
            frm.Funcao = "TerceiroProdutorRuralExp";
            frm.Modulo = Modulo.Folha;
            frm.Controle = this;
            frm.Text = "Exportação de Produtores Rurais";
            frm.ShowDialog(FindForm());
        }

        /// <summary>
        /// Sponsorship-resources pair; like the individual-contributor keys, this Funcao has no
        /// Terceiro prefix, so the key must be copied exactly as written rather than built from the
        /// other handlers.
        /// </summary>
        private void importacaoRecursoPatrocinioCommand_CommandExecute(object sender, EventArgs e)
        {
            RadarImportacaoForm frm = new RadarImportacaoForm();
            frm.Funcao = "RecursoPatrocinioImp";
            frm.Modulo = Modulo.Folha;
            frm.Controle = this;
            frm.Text = "Importação de Recursos de Patrocínio";
            frm.ShowDialog(FindForm());
            if (frm.ImportouRegistros)
                RadarWinApp.Current.Atualiza();
        }

        /// <summary>
        /// Sponsorship-resources export, last of the export handlers, with the same setup and no
        /// refresh afterward.
        /// </summary>
        private void exportacaoRecursoPatrocinioCommand_CommandExecute(object sender, EventArgs e)
        {
            RadarExportacaoForm frm = new RadarExportacaoForm();
            frm.Funcao = "RecursoPatrocinioExp";
            frm.Modulo = Modulo.Folha;
            frm.Controle = this;
            frm.Text = "Exportação de Recursos de Patrocínio";
            frm.ShowDialog(FindForm());
        }
    }
}
