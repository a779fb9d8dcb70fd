/*
 * Extends the layout selection dialog with FiltroRescisaoUserControl and turns the control's
 * choices into the FiltroRescisao used when termination documents are generated. When the selected
 * model changes, the zero-values option is enabled only if the first selected layout has function
 * code TRV. Filtro builds a fresh filter on each read, so it reflects the control at that moment.
 */
using System;
using System.Windows.Forms;
using FiltroRescisao = WK.Radar.Folha.Relatorio.Leiaute.DocumentoRescisao.FiltroRescisao;
using WK.Windows.Forms;
using WK.Radar.Windows;

namespace FPResc
{
    internal sealed class SelecaoLeiauteRescisaoForm : WK.Radar.Windows.SelecaoLeiauteForm
    {
        private readonly FiltroRescisaoUserControl filtroRescisaoUserControl;

        /// <summary>
        /// Construtor padrão.<br/>
        /// Default constructor.
        /// </summary>
        internal SelecaoLeiauteRescisaoForm()
            : base(true, true, false, true, false, false)
        {
            // Adiciona controles personalizados
            filtroRescisaoUserControl = new FiltroRescisaoUserControl();
            this.AdicionaControleFiltro(filtroRescisaoUserControl);

            // Registra evento de mudança do modelo selecionado
            base.MudouModeloSelecionado += SelecaoLeiauteRescisaoForm_MudouModeloSelecionado;
        }

        /// <summary>
        /// Evento disparado quando o modelo selecionado foi modificado
        /// </summary>
        private void SelecaoLeiauteRescisaoForm_MudouModeloSelecionado(object sender, EventArgs e)
        {
            // Notifica o controle personalizado da forma
            if(base.Selecionados != null)
                filtroRescisaoUserControl.OnMudouModeloSelecionado(base.Selecionados.Length > 0 && base.Selecionados[0].TipoLeiaute.Funcao == "TRV");
        }

        /// <summary>
        /// Example: a TRV layout, a treatment other than ATRIBUIR_VALOR_APENAS_ZERADOS and a
        /// checked box give a filter with that treatment and DemonstrarValoresZerados true. Picking
        /// ATRIBUIR_VALOR_APENAS_ZERADOS clears the box and gives false.
        /// </summary>
        internal FiltroRescisao Filtro
        {
            get
            {
                FiltroRescisao filtro = new FiltroRescisao();
                if (filtroRescisaoUserControl == null)
                    filtro.TipoTratamentoVerbaRescisoriaValorZerado = WK.Radar.Folha.Objetos.TipoTratamentoVerbaRescisoriaValorZerado.ATRIBUIR_VALOR_ZERADO_E_MANTER;
                else
                {
                    filtro.TipoTratamentoVerbaRescisoriaValorZerado = filtroRescisaoUserControl.TipoTratamento;
                    filtro.DemonstrarValoresZerados = filtroRescisaoUserControl.DemonstrarValoresZerados;
                }
                return filtro;
            }
        }
    }
}
