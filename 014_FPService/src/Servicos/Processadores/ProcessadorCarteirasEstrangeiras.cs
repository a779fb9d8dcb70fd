/*
 * Finds employees whose foreign worker card is close to expiry, for each foreign-card notice in
 * the payroll settings. Processar first checks that at least one such notice exists. Then, for
 * each notice, it keeps the employees that have a card and whose validity date falls within that
 * notice's day count, and turns each match into an occurrence. Nothing is kept between calls.
 */
using System.Collections.Generic;
using System.Linq;
using FPService.Dominio;
using FPService.Dominio.Ocorrencias;
using FPService.Interfaces;
using WK.Extensions;
using WK.Radar;
using WK.Radar.Folha.Objetos;
using WK.Radar.Objetos;

namespace FPService.Servicos.Processadores
{
    public class ProcessadorCarteirasEstrangeiras : Processador, IProcessadorVencimentos
    {
        private readonly PropriedadesFolha propriedadesFolha;
        public ProcessadorCarteirasEstrangeiras(AbreEmpresaResult empresa, PropriedadesFolha propriedadesFolha)
            : base(empresa)
        {
            this.propriedadesFolha = propriedadesFolha;
        }

        public bool ProcessamentoAtivado()
        {
            // Missing settings count as disabled, so Processar returns an empty list instead of
            // failing.
            if (propriedadesFolha == null) return false;
            var ativo = propriedadesFolha.ComunicacaoVencimentos.Any(x =>
                               x.TipoVencimento.HasFlag(TipoVencimento.CarteiraEstrangeira));
            return ativo;
        }

        public IEnumerable<Ocorrencia> Processar(IEnumerable<Funcionario> funcionarios)
        {
            var ocorrencias = new List<Ocorrencia>();

            // When processing is disabled, Processar returns an empty list, so it can be called
            // without first testing ProcessamentoAtivado.
            if (!ProcessamentoAtivado())
            {
                return ocorrencias;
            }

            var comunicados = propriedadesFolha.ComunicacaoVencimentos.Where(x =>
                x.TipoVencimento.HasFlag(TipoVencimento.CarteiraEstrangeira));
            // The employee list is filtered once per notice, so an employee matching two notices
            // yields two occurrences.
            foreach (var comunicado in comunicados)
            {
                var funcionariosComCarteiraEstrangeira = funcionarios.Select(funcionario => new
                {
                    funcionario,
                    carteiraEstrangeira = funcionario.CarteiraEstrangeira
                }).Where(x => x.carteiraEstrangeira != null);

                // The window runs from Dias days before the validity date up to the validity date,
                // as EstaEntre bounds it. With Dias 30, a card expiring in 10 days is kept and one
                // expiring in 45 days is not.
                var carteiraComVencimento =
                    funcionariosComCarteiraEstrangeira.Where(
                        x =>
                        WK.DateTimeHelper.Today.EstaEntre(
                            x.funcionario.DataValidadeCarteiraEstrangeira.SubtractDays((int)comunicado.Dias),
                            x.funcionario.DataValidadeCarteiraEstrangeira));
                // Vencimento and Validade both take the card's validity date, and the role name is
                // looked up from IdCargo through LeCargo.
                var listaOcorrencia = carteiraComVencimento.Select(x => new OcorrenciaCarteiraEstrangeira
                {
                    CodigoEmpregado = x.funcionario.Codigo,
                    NomeEmpregado = x.funcionario.Nome,
                    CargoEmpregado = LeCargo(x.funcionario.IdCargo),
                    CarteiraEstrangeira = x.carteiraEstrangeira,
                    DataChegada = x.funcionario.DataChegadaPais,
                    Vencimento = x.funcionario.DataValidadeCarteiraEstrangeira,
                    IdEmpregado = x.funcionario.Id,
                    Validade = x.funcionario.DataValidadeCarteiraEstrangeira
                })
                                                            .ToList();
                ocorrencias.AddRange(listaOcorrencia);
                
            }
            return ocorrencias;
        }

    }
}
