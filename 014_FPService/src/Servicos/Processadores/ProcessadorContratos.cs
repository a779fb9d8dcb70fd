/*
 * Finds employees whose employment contract or contract extension ends soon, for each contract
 * notice in the payroll settings. A single FuncionarioHelper, opened on the company, serves every
 * end-date lookup and is disposed after all notices are processed. For each notice and employee,
 * the notice's option flags decide whether the contract end, the extension end or both are tested
 * against a window of the notice's day count before that date. Each match becomes its own
 * occurrence.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using FPService.Dominio;
using FPService.Dominio.Ocorrencias;
using FPService.Interfaces;
using WK;
using WK.Extensions;
using WK.Radar;
using WK.Radar.Biz.Helpers;
using WK.Radar.Folha.Objetos;
using WK.Radar.Objetos;

namespace FPService.Servicos.Processadores
{
    public class ProcessadorContratos : Processador, IProcessadorVencimentos
    {
        private readonly PropriedadesFolha propriedadesFolha;
        public ProcessadorContratos(AbreEmpresaResult empresa, PropriedadesFolha propriedadesFolha)
            : base(empresa)
        {
            this.propriedadesFolha = propriedadesFolha;
        }

        public bool ProcessamentoAtivado()
        {
            // No settings means disabled, and Processar then returns an empty list.
            if (propriedadesFolha == null) return false;
            var ativo = propriedadesFolha.ComunicacaoVencimentos.Any(x => x.TipoVencimento.HasFlag(TipoVencimento.Contrato));
            return ativo;
        }

        public IEnumerable<Ocorrencia> Processar(IEnumerable<Funcionario> funcionarios)
        {
            var ocorrencias = new List<Ocorrencia>();
            if (!ProcessamentoAtivado())
            {
                return ocorrencias;
            }
            var comunicados = propriedadesFolha.ComunicacaoVencimentos.Where(x => x.TipoVencimento.HasFlag(TipoVencimento.Contrato));
            // The helper spans both loops, so it is opened before the first lookup and stays open
            // until every notice has been processed.
            using (var funcionarioHelper = new FuncionarioHelper(empresa))
            {
                foreach (var comunicado in comunicados)
                {
                    // Employees are walked once per notice, so an employee matching two notices
                    // yields an occurrence for each.
                    foreach (var funcionario in funcionarios)
                    {
                        var infoAdicionalFolha = funcionario.GetInformacaoAdicional(Modulo.FolhaPagamento) as FuncionarioFolhaInformacaoAdicional;
                        // Employees without payroll additional information are skipped, since the
                        // contract type is read from it.
                        if (infoAdicionalFolha == null) continue;
                        // The two flag checks are independent, so a notice carrying both flags can
                        // add both a contract occurrence and an extension occurrence for the same
                        // employee.
                        if (comunicado.TipoOpcaoVencimentos.HasFlag(TipoOpcaoVencimento.ContratoTrabalho))
                        {
                            var terminoContrato = funcionarioHelper.GetDataTerminoContrato(funcionario);
                            // The employee is kept when today lies between Dias days before the
                            // end date and the end date itself. With Dias 15, an end date 5 days
                            // away qualifies and one 20 days away does not.
                            if (WK.DateTimeHelper.Today.EstaEntre(terminoContrato.SubtractDays((int)comunicado.Dias), terminoContrato))
                            {
                                // Dias holds the day difference that DiasDiferenca gives from
                                // today to the end date, converted to int, and Vencimento repeats
                                // the end date.
                                ocorrencias.Add(new OcorrenciaContrato
                                {
                                    CodigoEmpregado = funcionario.Codigo,
                                    NomeEmpregado = funcionario.Nome,
                                    CargoEmpregado = LeCargo(funcionario.IdCargo),
                                    Dias = Convert.ToInt32(DateTimeHelper.DiasDiferenca(DateTimeHelper.Today, terminoContrato)),
                                    TipoContrato = infoAdicionalFolha.TipoContrato,
                                    TerminoContrato = terminoContrato,
                                    Vencimento = terminoContrato,
                                    IdEmpregado = funcionario.Id
                                });
                            }
                        }
                        if (comunicado.TipoOpcaoVencimentos.HasFlag(TipoOpcaoVencimento.ProrrogacaoContrato))
                        {
                            // Applies the same window test to the extension's end date, taken from
                            // the helper.
                            var terminoContrato = funcionarioHelper.GetDataTerminoProrrogacaoContrato(funcionario);
                            if (WK.DateTimeHelper.Today.EstaEntre(terminoContrato.SubtractDays((int)comunicado.Dias), terminoContrato))
                            {
                                ocorrencias.Add(new OcorrenciaProrrogacaoContrato
                                {
                                    CodigoEmpregado = funcionario.Codigo,
                                    NomeEmpregado = funcionario.Nome,
                                    CargoEmpregado = LeCargo(funcionario.IdCargo),
                                    Dias = Convert.ToInt32(DateTimeHelper.DiasDiferenca(DateTimeHelper.Today, terminoContrato)),
                                    TipoContrato = infoAdicionalFolha.TipoContrato,
                                    TerminoContrato = terminoContrato,
                                    Vencimento = terminoContrato,
                                    IdEmpregado = funcionario.Id
                                });
                            }
                        }
                    }
                }

            }
            return ocorrencias;
        }
    }
}
