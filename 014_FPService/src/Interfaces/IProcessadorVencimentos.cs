/*
 * Declares a contract that turns employees into occurrences and reports whether processing is
 * switched on.
 */
using System.Collections.Generic;
using FPService.Dominio;
using WK.Radar.Objetos;

namespace FPService.Interfaces
{
    public interface IProcessadorVencimentos
    {
        IEnumerable<Dominio.Ocorrencia> Processar(IEnumerable<Funcionario> funcionarios);
        bool ProcessamentoAtivado();
    }
}
