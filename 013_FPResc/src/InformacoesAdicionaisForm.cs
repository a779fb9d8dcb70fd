/*
 * Dialog that edits a RescisaoInformacaoAdicional. SetInformacoes copies its four strings into
 * text boxes, and GetInformacoes builds a new instance from the current text. The death-record box
 * is enabled only for movement codes 16, 17 or 18, and it is kept empty while disabled.
 */
using System;
using WK.Radar.Folha.Objetos;
using WK.Radar.Windows;
using WK.Radar.Biz;

namespace FPResc
{
    public partial class InformacoesAdicionaisForm : RadarDataForm
    {
        public RescisaoInformacaoAdicional GetInformacoes()
        {
            return new RescisaoInformacaoAdicional
            {
                ChaveIdentificacao = chaveIdentificacaoTextBox.Text,
                CodigoSeguranca = codigoSegurancaTextBox.Text,
                NumeroTRCT = numeroTRCTTextBox.Text,
                RegistroObito = registroObitoWkTextBox.Text,
            };
        }

        /// <summary>
        /// Call this after construction. The death-record value is copied only if the constructor
        /// left that box enabled; otherwise the box gets an empty string.
        /// </summary>
        public void SetInformacoes(RescisaoInformacaoAdicional informacoes)
        {
            chaveIdentificacaoTextBox.Text = informacoes.ChaveIdentificacao;
            codigoSegurancaTextBox.Text = informacoes.CodigoSeguranca;
            numeroTRCTTextBox.Text = informacoes.NumeroTRCT;
            registroObitoWkTextBox.Text = registroObitoWkTextBox.Enabled ? informacoes.RegistroObito : string.Empty;
        }

        public InformacoesAdicionaisForm(ushort codigoMovimentoRecisao)
        {
            InitializeComponent();
            // InitializeComponent has already wired EnabledChanged. Disabling the box here
            // therefore also runs the handler that clears its text.
            registroObitoWkTextBox.Enabled = codigoMovimentoRecisao == 16 || codigoMovimentoRecisao == 17 || codigoMovimentoRecisao == 18;
        }

        private void registroObitoWkTextBox_EnabledChanged(object sender, EventArgs e)
        {
            registroObitoWkTextBox.Text = string.Empty;
        }
    }
}
