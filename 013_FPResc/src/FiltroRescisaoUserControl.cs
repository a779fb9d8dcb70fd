using System;
using System.Windows.Forms;
using WK.Radar.Folha.Objetos;

namespace FPResc
{
    /// <summary>
    /// UserControl que dispõe do combo para informar o Tipo de Tratamento para verbas rescisórias valor zerado.<br/>
    /// UserControl that holds the combo to inform the type of treatment for zero value rescission verbas.
    /// </summary>
    public partial class FiltroRescisaoUserControl : UserControl
    {
        #region Construtores
        /// <summary>
        /// Construtor padrão.<br/>
        /// Default constructor.
        /// </summary>
        public FiltroRescisaoUserControl()
        {
            InitializeComponent();
        }
        #endregion
        #region Propriedades
        /// <summary>
        /// Reads the treatment chosen in the combo for termination items without a value.
        /// </summary>
        public TipoTratamentoVerbaRescisoriaValorZerado TipoTratamento { get { return this.tipoTratamentoComboBox.TipoTratamentoSelecionado; } }

        public bool DemonstrarValoresZerados { get { return this.valoresZeradosCheckBox.Checked; } }
        #endregion
        #region Eventos do controle
        /// <summary>
        /// The zero-values option makes no sense when the treatment already targets only zero
        /// values, so it is disabled and cleared.
        /// </summary>
        private void tipoTratamentoComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Só habilita quando o tratamento não for o de apenas valores zerados
            this.valoresZeradosCheckBox.Enabled = this.tipoTratamentoComboBox.TipoTratamentoSelecionado != TipoTratamentoVerbaRescisoriaValorZerado.ATRIBUIR_VALOR_APENAS_ZERADOS;

            // Desmarca a opção caso esteja desabilitada
            if (!this.valoresZeradosCheckBox.Enabled) this.valoresZeradosCheckBox.Checked = false;
        }
        #endregion
        #region Métodos de eventos
        /// <summary>
        /// Evento disparado quando o modelo selecionado foi modificado
        /// </summary>
        /// <param name="habilitar">Caso verdadeiro habilita o controle que permite demonstrar valores zerados</param>
        public void OnMudouModeloSelecionado(bool habilitar)
        {
            // Caso o tipo de tratamento seja o de apenas valores zerados, não altera a opção
            if (this.tipoTratamentoComboBox.TipoTratamentoSelecionado == TipoTratamentoVerbaRescisoriaValorZerado.ATRIBUIR_VALOR_APENAS_ZERADOS)
                return;

            // Below this point the treatment is not the zeros-only one, so the caller decides
            // whether the option is offered.
            this.valoresZeradosCheckBox.Enabled = habilitar;

            // Desmarca a opção caso esteja desabilitada
            if (!this.valoresZeradosCheckBox.Enabled) this.valoresZeradosCheckBox.Checked = false;
        }
        #endregion
    }
}
