/*
 * Builds driver's licence expiry occurrences from the payroll properties given to the constructor.
 * ProcessamentoAtivado checks whether any configured expiry notice carries the CNH flag, and
 * Processar checks it first. Processar then walks each such notice and reports every employee
 * whose licence expires within that notice's day window.
 */
using System.Collections.Generic;
using System.Linq;
using FPService.Dominio;
using FPService.Dominio.Ocorrencias;
using FPService.Interfaces;
using WK;
using WK.Extensions;
using WK.Radar;
using WK.Radar.Folha.Objetos;
using WK.Radar.Objetos;

namespace FPService.Servicos.Processadores
{
    public class ProcessadorCNHs : Processador, IProcessadorVencimentos
    {
        private readonly PropriedadesFolha propriedadesFolha;

        public ProcessadorCNHs(AbreEmpresaResult empresa, PropriedadesFolha propriedadesFolha) : base(empresa)
        {
            this.propriedadesFolha = propriedadesFolha;
        }

        public bool ProcessamentoAtivado()
        {
            // With no payroll properties the processor counts as switched off, so Processar
            // returns an empty list instead of reading a null object.
            if (propriedadesFolha == null)
                return false;

            return propriedadesFolha.ComunicacaoVencimentos.Any(x => x.TipoVencimento.HasFlag(TipoVencimento.CNH));
        }

        public IEnumerable<Ocorrencia> Processar(IEnumerable<Funcionario> funcionarios)
        {
            var resultado = new List<Ocorrencia>();
            if (!ProcessamentoAtivado())
                return resultado;

            var comunicadosCNH = propriedadesFolha.ComunicacaoVencimentos
                .Where(x => x.TipoVencimento.HasFlag(TipoVencimento.CNH));

            foreach (var comunicado in comunicadosCNH)
            {
                // Employees without a CNH are dropped first. Today must then fall between the
                // expiry minus comunicado.Dias and the expiry itself; with Dias = 30 and an expiry
                // on the 31st, the window opens on the 1st.
                var cnhsDentroDaDataDaOcorrencia = funcionarios
                    .Select(funcionario => new { funcionario, cnh = funcionario.CNH })
                    .Where(x => x.cnh != null)
                    .Where(x => DateTimeHelper.Today.EstaEntre(x.cnh.Vencimento.SubtractDays(comunicado.Dias), x.cnh.Vencimento));

                var ocorrencias = cnhsDentroDaDataDaOcorrencia
                    .Select(x => new OcorrenciaCNH
                    {
                        CodigoEmpregado = x.funcionario.Codigo,
                        NomeEmpregado = x.funcionario.Nome,
                        CargoEmpregado = LeCargo(x.funcionario.IdCargo),
                        CNH = x.cnh.Numero,
                        Categoria = x.cnh.Categoria,
                        Vencimento = x.cnh.Vencimento,
                        IdEmpregado = x.funcionario.Id,                       
                    })
                    .ToList();

                // Results from every notice are appended to one list, so an employee matched by
                // two CNH notices appears twice.
                resultado.AddRange(ocorrencias);
            }

            return resultado;
        }
    }
}
