/*
 * Keeps dependent fields of the rescission editor consistent and sets up its record filter. The
 * notice-days box follows the notice date and the discard-balance checkbox, and the Art. 477
 * checkbox follows the payment date. The bank-hours month count follows the employee and the
 * dismissal date. The additional-information button edits the selected record through
 * InformacoesAdicionaisForm and saves it. AdicionaCamposFiltro registers the filter fields,
 * OnFiltrarFuncs handles the employee field, and OnFiltrar loads the filtered list back into the
 * editor and grid.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using WK;
using WK.Radar.Windows;
using WK.Radar.Objetos;
using WK.Radar.Folha.Objetos;
using WK.Windows.Filtro.Enums;
using WK.Windows.Filtro.Objetos;
using WK.Windows.Forms;
using WK.Windows.Filtro.Campos;
using WK.Radar.Folha.Biz;

namespace FPResc
{
    public partial class MainForm : RadarDataFormFiltro<Rescisao>
    {
        private void desconsiderarSaldoAvisoCheckBox_CheckedChanged(object sender, EventArgs e)
        {
            // The box is editable only while the notice date box is enabled and the checkbox is
            // unchecked. For example, an enabled notice date with the checkbox checked leaves the
            // box disabled.
            qtdDiasAvisoPrevioTextBox.Enabled = dataAvisoPrevioTextBox.Enabled && !desconsiderarSaldoAvisoCheckBox.Checked;
        }

        private void HabilitaCheckBoxArt477(DateTime data)
        {
            // The comparison is strict, so a date equal to GetDataPagamento() disables the
            // checkbox. Unchecking it when disabled stops a value the user can no longer change
            // from being kept.
            considerarArt477CheckBox.Enabled = data > GetDataPagamento();
            if (!considerarArt477CheckBox.Enabled)
                considerarArt477CheckBox.Checked = false;
        }

        private void dataPagamentoTextBox_Enter(object sender, EventArgs e)
        {
            // Enables the relay box. If focus then reaches it, focusTextBox_Enter re-evaluates
            // Art. 477 and passes focus on.
            focusTextBox.Enabled = true;
        }

        private void dataPagamentoTextBox_DataChanged(object sender, EventArgs e)
        {
            HabilitaCheckBoxArt477(dataPagamentoTextBox.Data);
        }

        private void focusTextBox_Enter(object sender, EventArgs e)
        {
            // Returns early if the box is not hosted in a DataForm, which leaves it enabled.
            DataForm form = focusTextBox.FindForm() as DataForm;
            if (form == null) return;

            // Re-checks with the payment date as it stands when the user leaves that field.
            HabilitaCheckBoxArt477(dataPagamentoTextBox.Data);

            // Passing true searches forward from the relay box, so focus continues in tab order.
            Control nextControl = form.GetNextTabStop(focusTextBox.Parent, focusTextBox, true);
            if (nextControl != null)
                form.SetFocusIn(nextControl);

            // Disabling comes after focus has moved on, so the relay box is not focused when it is
            // switched off. Only the next dataPagamentoTextBox_Enter re-enables it.
            focusTextBox.Enabled = false;
        }

        /// <summary>
        /// Needs at least one selected record and uses only the first. Inicial is the unedited
        /// snapshot and Editado is the working copy; both go to GravaSimplificado.
        /// </summary>
        private void infAdicButton_Click(object sender, EventArgs e)
        {
            Rescisao original = (Rescisao)Editor.Selecionados[0].Inicial;
            Rescisao rescisao = (Rescisao)Editor.Selecionados[0].Editado;

            // The chosen motive id decides whether the dialog's death-record field is enabled.
            using (var infAdicForm = new InformacoesAdicionaisForm((ushort)motivoRescisaoTextBox.IdRegistroSelecionado))
            {
                infAdicForm.SetInformacoes(rescisao.InformacaoAdicional);
                if (infAdicForm.ShowDialog(this) == DialogResult.OK)
                {
                    // Runs only when the user confirms with OK; Cancel leaves the record
                    // untouched. The filter cache is refreshed by Id before saving. rescisao is
                    // passed by ref, so the save may replace it.
                    rescisao.InformacaoAdicional = infAdicForm.GetInformacoes();
                    filtroHelper.AtualizaRegistros(x => x.Id, new[] { rescisao });
                    Editor.GravaSimplificado(original, ref rescisao);
                    Editor.OnInclusao();
                }
            }
        }

        private void AtualizaMesesBancoHoras()
        {
            DateTime data;
            // Recalculates only when the dismissal text parses as a date in the current culture;
            // otherwise the box keeps its previous value.
            if (DateTime.TryParse(dataDemissaoTextBox.Text, out data))
            {
                var meses = Editor.GetQuantidadeMesesBancoHoras(funcionarioTextBox.FuncionarioSelecionado, data);
                bancoHorasTextBox.Text = meses.ToString();
            }
        }

        private void funcionarioTextBox_Validated(object sender, EventArgs e)
        {
            AtualizaMesesBancoHoras();
        }

        private void dataDemissaoTextBox_TextChanged(object sender, EventArgs e)
        {
            AtualizaMesesBancoHoras();
        }

        /// <summary>
        /// Keeps rescisões whose IdFuncionario is among the Ids of the selected
        /// FuncionarioSimplificado values. OfType drops filter values of any other type.
        /// </summary>
        private static IEnumerable<Rescisao> OnFiltrarFuncs(object sender, OnFiltrarCustomEventArgs<Rescisao> args)
        {
            var ids = args.CampoFiltro.Valores.OfType<FuncionarioSimplificado>().Select(x => x.Id);
            return args.ListaFiltrada.Where(rescisao => CollectionHelper.ContemGeneric(ids, rescisao.IdFuncionario));
        }

        protected override string TituloFiltro
        {
            get { return "Filtro de Rescisões"; }
        }

        /// <summary>
        /// Records are matched by Id, the same key passed to AtualizaRegistros in
        /// infAdicButton_Click.
        /// </summary>
        public override Func<Rescisao, IComparable> ChaveAlteracaoFiltro
        {
            get { return x => x.Id; }
        }

        public override void AdicionaCamposFiltro()
        {
            // Each chain sets a record property, a caption, a control name and an editor. Fields
            // marked TipoFiltro.Intervalo filter by range; TipoDecisaoComboBox fields filter
            // boolean flags.
            filtroHelper.AdicionaCampo(x => x.IdFuncionario)
                .ComDescricao(string.Format("{0}: ", Funcionario.DescricaoTelaUpper))
                .FiltroCustom(OnFiltrarFuncs)
                .ComControl("resc_emp")
                .F4TextBoxSelecaoMultipla<FuncionarioSimplificado, FuncionarioTextBoxSelecaoMultipla>(x => x.Id);

            filtroHelper.AdicionaCampo(x => x.CodigoMotivo)
                .ComDescricao("Motivo: ")
                .ComControl("resc_mot")
                .F4TextBoxSelecaoMultipla<MotivoRescisao, MotivoRescisaoTextBoxSelecaoMultipla>(x => x.Codigo);

            filtroHelper.AdicionaCampo(x => x.QuantidadeDiasApuradosAvisoPrevio)
                .ComDescricao("Indenizado/Reavido: ")
                .ParaFiltragem(TipoFiltro.Intervalo)
                .ComControl("resc_rea")
                .NumericTextBox<ushort>();

            filtroHelper.AdicionaCampo(x => x.FGTSValorGRRF)
                .ComDescricao("Valor GRRF: ")
                .ParaFiltragem(TipoFiltro.Intervalo)
                .ComControl("resc_grrf")
                .NumericTextBox<decimal>();

            filtroHelper.AdicionaCampo(x => x.FGTSSaldoRescisao)
                .ComDescricao("Valor acumulado: ")
                .ParaFiltragem(TipoFiltro.Intervalo)
                .ComControl("resc_ac")
                .NumericTextBox<decimal>();

            filtroHelper.AdicionaCampo(x => x.DataDemissao)
                .ComDescricao("Data demissão: ")
                .ParaFiltragem(TipoFiltro.Intervalo)
                .ComControl("resc_dtDe")
                .DataTextBox(TipoDataTextBox.Completo);

            filtroHelper.AdicionaCampo(x => x.InicioAvisoPrevio)
                .ComDescricao("Data aviso prévio: ")
                .ParaFiltragem(TipoFiltro.Intervalo)
                .ComControl("resc_dtPr")
                .DataTextBox(TipoDataTextBox.Completo);

            filtroHelper.AdicionaCampo(x => x.DataPagamento)
                .ComDescricao("Data pagamento: ")
                .ParaFiltragem(TipoFiltro.Intervalo)
                .ComControl("resc_dtpg")
                .DataTextBox(TipoDataTextBox.Completo);

            filtroHelper.AdicionaCampo(x => x.DesconsiderarSaldoAviso)
                .ComDescricao("Desc. saldo de aviso: ")
                .ComControl("resc_slAv")
                .TipoDecisaoComboBox();

            filtroHelper.AdicionaCampo(x => x.ReposicaoVaga)
                .ComDescricao("Reposição de vagas: ")
                .ComControl("resc_rpVg")
                .TipoDecisaoComboBox();

            filtroHelper.AdicionaCampo(x => x.ConsiderarPagtoArt477)
                .ComDescricao("Pagamento Art.477: ")
                .ComControl("resc_pgt477")
                .TipoDecisaoComboBox();

            filtroHelper.AdicionaCampo(x => x.ConsiderarFGTSMesAnterior)
                .ComDescricao("FGTS mês anterior: ")
                .ComControl("resc_fgts")
                .TipoDecisaoComboBox();

            // Filters on whether the additional information holds any value, not on its contents.
            filtroHelper.AdicionaCampo(x => x.InformacaoAdicional.TemValor)
                .ComDescricao("Inf. Adicionais: ")
                .ComControl("resc_inf")
                .TipoDecisaoComboBox();

            filtroHelper.AdicionaCampo(x => x.TipoRescisao)
                .ComDescricao("Tipo: ")
                .ComControl("resc_tp")
                .CheckableTextBox<TipoRescisao>(1, true, new[] { "Calculada" });
        }

        public override void OnFiltrar(object sender, OnFiltrarEventArgs<Rescisao> args)
        {
            // BeginUpdate and EndUpdate bracket the reload so the grid redraws once. The status
            // bar shows the filter indicator only when at least one field is actually filtering.
            wkGrid.GridControl.BeginUpdate();
            ArrayList valores = new ArrayList(args.ListaFiltrada.ToArray());
            Editor.SetDataSource(valores);
            Editor.StatusBar.ExibirFiltro = args.CamposFiltrados.Any();
            wkGrid.Reload();
            wkGrid.GridControl.EndUpdate();
            Editor.OnInclusao();
        }
    }
}
