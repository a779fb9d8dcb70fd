using WK.Radar.Folha.Objetos;
using System.Windows.Forms;

namespace FPTerc
{
    /// <summary>
    /// Interface de comunicação dos controles com o form
    /// </summary>
    public interface IValorControl
    {
        /// <summary>
        /// Preenche um objeto passado como parâmetro com os valores contidos nos textboxes
        /// </summary>
        void GetValor(ref PrestadorServico prestador);

        /// <summary>
        /// Recebe um objeto com os valores que serão exibidos nos textboxes
        /// </summary>
        void SetValor(PrestadorServico prestador);

        /// <summary>
        /// Limpa os campos do controle
        /// </summary>
        void LimpaCampos();

        /// <summary>
        /// Retorna true se os valores presentes no controle estão válidos
        /// </summary>
        bool ControleValido();
    }
}
