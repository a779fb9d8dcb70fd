/*
 * Employee grid that, when a row is opened for editing, replaces the simplified row with the full
 * employee read by its Id.
 */
using WK.Radar.Biz;
using WK.Radar.Objetos;
using WK.Radar.Windows;
using WK.Windows.Forms;

namespace FPReaSal
{
    public class FuncionarioReaSalGrid : FuncionarioSimplificadoGrid
    {
       

        protected override object GetRegistroParaEdicao(object registro)
        {
            FuncionarioSimplificado fs = registro as FuncionarioSimplificado;
            FuncionarioBiz bizFunc = new FuncionarioBiz();
            return bizFunc.Le(fs.Id);
        }
    }
}
