/*
 * Builds medical exam expiry occurrences for each configured notice flagged ExameMedico. It scans
 * every employee's payroll-module certificates and keeps the exam records whose validity ends
 * within the notice's day window. It loads each of those exams through ExameDataService and
 * reports the ones whose certificate type the notice enables. ProcessamentoAtivado gates
 * Processar, and one ExameDataService created in the constructor serves all loads.
 */
using System.Collections.Generic;
using System.Linq;
using FPService.Dominio;
using FPService.Dominio.Ocorrencias;
using FPService.Interfaces;
using WK;
using WK.Extensions;
using WK.Radar;
using WK.Radar.Folha.Data;
using WK.Radar.Folha.Objetos;
using WK.Radar.Objetos;

namespace FPService.Servicos.Processadores
{
    public class ProcessadorExamesMedicos : Processador, IProcessadorVencimentos
    {
        private readonly PropriedadesFolha propriedadesFolha;
        private readonly ExameDataService exameDataService;

        public ProcessadorExamesMedicos(AbreEmpresaResult empresa, PropriedadesFolha propriedadesFolha) : base(empresa)
        {
            this.propriedadesFolha = propriedadesFolha;
            exameDataService = new ExameDataService();
        }

        public bool ProcessamentoAtivado()
        {
            if(propriedadesFolha == null)
                return false;

            return propriedadesFolha.ComunicacaoVencimentos.Any(x => x.TipoVencimento.HasFlag(TipoVencimento.ExameMedico));
        }
        
        public IEnumerable<Ocorrencia> Processar(IEnumerable<Funcionario> funcionarios)
        {
            var resultado = new List<Ocorrencia>();
            if (!ProcessamentoAtivado())
                return resultado;

            var comunicadosExamesMedicos = propriedadesFolha.ComunicacaoVencimentos
                .Where(x => x.TipoVencimento.HasFlag(TipoVencimento.ExameMedico));

            foreach (var comunicado in comunicadosExamesMedicos)
            {
                // Maps each certificate type to whether this notice covers it, translating the
                // notice's TipoOpcaoVencimentos flags. NaoObrigatorio is fixed to false, so such
                // exams are never reported. The lookup below uses the indexer, which throws for a
                // type outside these six keys.
                var tiposExamesAtestados = new Dictionary<TipoAtestadoExame, bool> {
                    { TipoAtestadoExame.Admissional,  comunicado.TipoOpcaoVencimentos.HasFlag(TipoOpcaoVencimento.Admissional) },
                    { TipoAtestadoExame.Demissional,  comunicado.TipoOpcaoVencimentos.HasFlag(TipoOpcaoVencimento.Demissional) },
                    { TipoAtestadoExame.Retorno,  comunicado.TipoOpcaoVencimentos.HasFlag(TipoOpcaoVencimento.Retorno) },
                    { TipoAtestadoExame.Periodico,  comunicado.TipoOpcaoVencimentos.HasFlag(TipoOpcaoVencimento.Periodico) },
                    { TipoAtestadoExame.MudancaFuncao,  comunicado.TipoOpcaoVencimentos.HasFlag(TipoOpcaoVencimento.MudancaFuncao) },
                    { TipoAtestadoExame.NaoObrigatorio,  false },
                };

                foreach (var funcionario in funcionarios)
                {
                    // The as-cast yields null when the Folha additional info is absent or of
                    // another type, and such employees are skipped.
                    var informacaoAdicional = funcionario.GetInformacaoAdicional(Modulo.Folha) as FuncionarioFolhaInformacaoAdicional;

                    if(informacaoAdicional != null)
                    {
                        var historicosDentroDaDataDaOcorrencia = informacaoAdicional.GetAtestados()
                            .SelectMany(x => x.Exames)
                            .Where(historico => DateTimeHelper.Today.EstaEntre(historico.Validade.SubtractDays(comunicado.Dias), historico.Validade));

                        var exames = historicosDentroDaDataDaOcorrencia
                            .Select(historico => new
                            {
                                historico,
                                exame = exameDataService.Le(empresa, historico.Id)
                            })
                            .Where(x => x.exame is Atestado && tiposExamesAtestados[((Atestado)x.exame).TipoAtestado]);

                        var ocorrencias = exames
                            .Select(x => new OcorrenciaExames
                            {
                                CodigoEmpregado = funcionario.Codigo,
                                NomeEmpregado = funcionario.Nome,
                                CargoEmpregado = LeCargo(funcionario.IdCargo),
                                Validade = x.historico.Validade,
                                DescricaoExame = x.exame.Descricao,
                                Vencimento = x.historico.Validade,
                                IdEmpregado = funcionario.Id,
                            })
                            .ToList();

                        resultado.AddRange(ocorrencias);
                    }
                }
            }

            return resultado;
        }
    }
}
