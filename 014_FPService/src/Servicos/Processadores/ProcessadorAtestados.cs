/*
 * Finds the payroll certificates of the given employees whose validity ends soon, for each
 * communication flagged Atestados. For every such communication it builds a table of the
 * certificate kinds that communication covers. It then checks each employee's payroll information
 * and reports a certificate when its kind is covered and today falls within the communication's
 * Dias before its validity. Results from all communications go into one list, so a certificate
 * covered by two communications is reported twice.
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
    public class ProcessadorAtestados : Processador, IProcessadorVencimentos
    {
        private readonly PropriedadesFolha propriedadesFolha;

        public ProcessadorAtestados(AbreEmpresaResult empresa, PropriedadesFolha propriedadesFolha)
            : base(empresa)
        {
            this.propriedadesFolha = propriedadesFolha;
        }

        public bool ProcessamentoAtivado()
        {
            // A null properties object, which follows a failed read, switches this processor off.
            if (propriedadesFolha == null) return false;

            return propriedadesFolha.ComunicacaoVencimentos.Any(x => x.TipoVencimento.HasFlag(TipoVencimento.Atestados));
        }

        public IEnumerable<Ocorrencia> Processar(IEnumerable<Funcionario> funcionarios)
        {
            var ocorrencias = new List<Ocorrencia>();

            // Processar repeats the check, so a processor that is off returns an empty list.
            if (!ProcessamentoAtivado()) return ocorrencias;

            var comunicados = propriedadesFolha.ComunicacaoVencimentos.Where(x => x.TipoVencimento.HasFlag(TipoVencimento.Atestados));

            foreach (var comunicado in comunicados)
            {
                // Maps option flags to certificate kinds: the Admissional option selects the kind
                // Exame, and the Atestados option selects Outro. NaoClassificado is never
                // reported, and a kind missing from this table would make the indexer below throw
                // KeyNotFoundException.
                var tiposExamesAtestados = new Dictionary<TipoAtestadoExame, bool>
                                               {
                                                   {TipoAtestadoExame.Exame, comunicado.TipoOpcaoVencimentos.HasFlag(TipoOpcaoVencimento.Admissional)},
                                                   {TipoAtestadoExame.Periodico, comunicado.TipoOpcaoVencimentos.HasFlag(TipoOpcaoVencimento.Periodico)},
                                                   {TipoAtestadoExame.Mudanca, comunicado.TipoOpcaoVencimentos.HasFlag(TipoOpcaoVencimento.MudancaAtividade)},
                                                   {TipoAtestadoExame.Demissional, comunicado.TipoOpcaoVencimentos.HasFlag(TipoOpcaoVencimento.Demissional)},
                                                   {TipoAtestadoExame.Outro, comunicado.TipoOpcaoVencimentos.HasFlag(TipoOpcaoVencimento.Atestados)},
                                                   {TipoAtestadoExame.NaoClassificado, false},
                                               };

                foreach (Funcionario funcionario in funcionarios)
                {
                    // Employees without payroll information of this type are skipped.
                    var informacaoAdicional = funcionario.GetInformacaoAdicional(Modulo.FolhaPagamento) as FuncionarioFolhaInformacaoAdicional;

                    if (informacaoAdicional != null)
                    {
                        // Example: a validity on day 20 with Dias 5 gives a window from day 15 to
                        // day 20, with the bounds as ExtendsDateTime.EstaEntre treats them.
                        var ocorrenciasAtestados = (from atestado in informacaoAdicional.Atestados
                                                    where ExtendsDateTime.EstaEntre(DateTimeHelper.Today, atestado.Validade.SubtractDays((int)comunicado.Dias), atestado.Validade) && tiposExamesAtestados[atestado.TipoAtestado]
                                                    select new OcorrenciaAtestado
                                                               {
                                                                   // Vencimento and Validade are both set to the
                                                                   // certificate's validity, and the role name comes
                                                                   // from LeCargo in the base class.
                                                                   CodigoEmpregado = funcionario.Codigo,
                                                                   NomeEmpregado = funcionario.Nome,
                                                                   CargoEmpregado = LeCargo(funcionario.IdCargo),
                                                                   DataRealizada = atestado.Data,
                                                                   TipoAtestado = atestado.TipoAtestado,
                                                                   Validade = atestado.Validade,
                                                                   Vencimento = atestado.Validade,
                                                                   IdEmpregado = funcionario.Id
                                                               }).ToList();

                        ocorrencias.AddRange(ocorrenciasAtestados);
                    }
                }
            }

            return ocorrencias;
        }
    }
}
