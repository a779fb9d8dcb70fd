/*
 * Builds a tax summary for one company and writes it as KEY=value lines: IRRF from DARF slips,
 * INSS from GPS records, and FGTS from payroll calculation totals. Gera writes the three sections
 * in a fixed order (IRRF, then INSS, then FGTS), each querying through business objects built once
 * in the constructor from the same opened company. IRRF uses its own month, while INSS and FGTS
 * share one competence. Due dates come from the GPS context and from the holiday business object.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using WK;
using WK.Radar;
using WK.Radar.Biz;
using WK.Radar.Folha.Biz;
using WK.Radar.Folha.Objetos;
using WK.Radar.Objetos;
using RescisaoBiz = WK.Radar.Folha.Biz.RescisaoBiz;

namespace FPAutoImp
{
    /// <summary>
    /// Holds one business object per data source, all bound to the same company; the caller must
    /// dispose the instance after use.
    /// </summary>
    internal sealed class ResumoTributos : IDisposable
    {
        private readonly DARFBiz darfBiz;
        private readonly GPSBiz gpsBiz;
        private readonly CmpINSSBiz cmpINSSBiz;

        private readonly CalculoFolhaBiz calculoFolhaBiz;
        private readonly FolhaFuncionarioBiz folhaFuncionarioBiz;
        private readonly FuncionarioBiz funcionarioBiz;
        private readonly RescisaoBiz rescisaoBiz;

        private readonly FeriadoBiz feriadoBiz;

        public ResumoTributos(AbreEmpresaResult empresa)
        {
            darfBiz = new DARFBiz(empresa);
            gpsBiz = new GPSBiz(empresa);
            cmpINSSBiz = new CmpINSSBiz(empresa);

            calculoFolhaBiz = new CalculoFolhaBiz(empresa);
            folhaFuncionarioBiz = new FolhaFuncionarioBiz(empresa);
            funcionarioBiz = new FuncionarioBiz(empresa);
            rescisaoBiz = new RescisaoBiz(empresa);

            feriadoBiz = new FeriadoBiz(empresa);
        }

        /// <summary>
        /// mesAnoINSS drives both the INSS and FGTS sections. Passing DateTime.MinValue as
        /// filtroVencimento disables the IRRF due-date filter.
        /// </summary>
        public void Gera(TextWriter writer, IEnumerable<UInt16> idsFiliais, MesAno mesAnoINSS, MesAno mesAnoIRRF,
            DateTime filtroVencimento)
        {
            this.GeraIRRF(writer, idsFiliais, mesAnoIRRF, filtroVencimento);
            this.GeraINSS(writer, idsFiliais, new Competencia(mesAnoINSS));
            this.GeraFGTS(writer, new Competencia(mesAnoINSS));
        }

        /// <summary>
        /// Sums ValorPrincipal over the selected slips. The printed due date is that of the last
        /// slip in iteration order. With no slips it prints count 0, value 0 and DateTime.MinValue
        /// as the date. For example, slips of 100.00 and 50.50 give IRRF_QTD=2 and a value of
        /// 150.50.
        /// </summary>
        private void GeraIRRF(TextWriter writer, IEnumerable<ushort> idsFiliais, MesAno mesAno, DateTime filtroVencimento)
        {
            var darfs = this.GetDARFs(idsFiliais, mesAno, filtroVencimento);

            var vencimento = DateTime.MinValue;
            decimal valor = 0;

            foreach (var darf in darfs)
            {
                vencimento = darf.DataVencimento;
                valor += darf.ValorPrincipal;
            }

            writer.WriteLine("IRRF_QTD={0}", darfs.Count);
            writer.WriteLine("IRRF_VENCIMENTO={0}", StringHelper.FormatDateTimeToString(vencimento));
            writer.WriteLine("IRRF_VALOR={0}", StringHelper.FormatDecimalToString(valor, 2, false, true));
        }

        private ICollection<DARF> GetDARFs(IEnumerable<ushort> idsFiliais, MesAno mesAno, DateTime filtroVencimento)
        {
            // The search covers the whole month from DataInicial to DataFinal, restricted to the
            // given branches.
            var darfFiltro = new DARFFiltro {DataInicial = mesAno.DataInicial, DataFinal = mesAno.DataFinal};
            darfFiltro.AdicionaFilial(idsFiliais.ToArray());

            var darfs = this.darfBiz.BuscaDARF(darfFiltro);

            // Without a due-date filter, every IRRF slip in the period is returned. The due-date
            // restriction applies only when a due date is given.
            if (filtroVencimento == DateTime.MinValue)
            {
                return darfs.Where(darf => darf.TipoDARF == TipoDARF.IRRF).ToList();
            }

            // Compares the whole DateTime value, so a filter that carries a time of day matches
            // only slips with that exact time.
            return darfs.Where(darf => darf.DataVencimento == filtroVencimento && darf.TipoDARF == TipoDARF.IRRF).ToList();
        }

        private void GeraINSS(TextWriter writer, IEnumerable<ushort> idsFiliais, Competencia competencia)
        {
            var gpsFiltro = new GPSFiltro {CompetenciaInicial = competencia, CompetenciaFinal = competencia};
            gpsFiltro.AdicionaFilial(idsFiliais.ToArray());

            var gpss = gpsBiz.Busca(gpsFiltro);

            int qtd = 0;
            decimal baseSegurado = 0, valorEmpregador = 0, baseTerceiros = 0, deducoesFPAS = 0;

            foreach (var gps in gpss)
            {
                // Only records with IdCentroCusto 0 are summed and counted; records with any other
                // cost center are skipped.
                if (gps.IdCentroCusto != 0) continue;

                IRelacaoGPS relacaoGPS = gps;

                baseSegurado += relacaoGPS.ValorSegurados + relacaoGPS.ValorSeguradosDiretores +
                                relacaoGPS.ValorSeguradosContribuintes;
                valorEmpregador += relacaoGPS.ValorEmpresa + relacaoGPS.ValorOcorrencias + relacaoGPS.ValorSAT +
                                   relacaoGPS.ValorContribuicaoDiretores +
                                   relacaoGPS.ValorContribuicaoContribuintes +
                                   relacaoGPS.ValorContribuicaoCooperativas;
                baseTerceiros += relacaoGPS.ValorTerceiros;
                // The compensation is looked up per branch and subtracted once for each record
                // counted. Example: family allowance 200 + maternity 0 + FPAS retention 50 -
                // compensation 30 adds 220.
                deducoesFPAS += relacaoGPS.ValorSalarioFamilia + relacaoGPS.ValorLicencaMaternidade +
                                relacaoGPS.ValorRetencaoFPAS - this.cmpINSSBiz.BuscaCompensacaoINSSValor(gps.IdFilial, 0, competencia);
                
                qtd++;
            }
            
            // The due date depends only on the competence, so it is printed even when no record
            // was counted.
            var vencimento = this.GetDataVencimentoGPS(competencia);

            writer.WriteLine("INSS_QTD={0}", qtd);
            writer.WriteLine("INSS_VENCIMENTO={0}", StringHelper.FormatDateTimeToString(vencimento));
            writer.WriteLine("INSS_VALOR_EMPREGADOS={0}", StringHelper.FormatDecimalToString(baseSegurado, 2, false, true));
            writer.WriteLine("INSS_VALOR_EMPREGADOR={0}", StringHelper.FormatDecimalToString(valorEmpregador, 2, false, true));
            writer.WriteLine("INSS_VALOR_TERCEIROS={0}", StringHelper.FormatDecimalToString(baseTerceiros, 2, false, true));
            writer.WriteLine("INSS_DEDUCOES_FPAS={0}", StringHelper.FormatDecimalToString(deducoesFPAS, 2, false, true));
        }

        private void GeraFGTS(TextWriter writer, Competencia competencia)
        {
            var calculoFiltro = new CalculoFiltro();
            calculoFiltro.CompetenciaInicial = competencia;

            // For December the range is extended to competence 13 of the same year, so
            // calculations stored under competence 13 are included in the same total.
            if (competencia.Mes != 12)
            {
                calculoFiltro.CompetenciaFinal = competencia;
            }
            else
            {
                calculoFiltro.CompetenciaFinal = new Competencia(13, competencia.Ano);
            }

            var calculos = this.calculoFolhaBiz.Busca(calculoFiltro);

            decimal valorFGTS = 0;
            foreach (var calculo in calculos)
            {
                // Calculations with no employees are skipped before any employee or payroll
                // lookup.
                if (calculo.GetFuncionarios().Length == 0) continue;

                var funcionarioFiltro = new FuncionarioFiltro(calculo.GetFuncionarios());
                var empregados = this.funcionarioBiz.Busca(funcionarioFiltro);
                var folhaFuncionarios = this.folhaFuncionarioBiz.Busca(calculo);

                // One filter is built per calculation and reused for every employee;
                // PagamentoPorGRRF replaces its employee list on each call.
                var rescisaoFiltro = new RescisaoFiltro();
                rescisaoFiltro.DataInicial = competencia.DataInicial;
                rescisaoFiltro.DataFinal = competencia.DataFinal;

                foreach (var empregado in empregados)
                {
                    // Employees whose FGTS is settled through GRRF on termination are left out of
                    // the total.
                    if (this.PagamentoPorGRRF(empregado, competencia, rescisaoFiltro))
                    {
                        continue;
                    }

                    var folhaFuncionario = folhaFuncionarios.GetFolhaFuncionario(empregado.Id);

                    foreach (var totalizador in folhaFuncionario.GetTotalizadores())
                    {
                        // Only totals whose accumulator type is in AcumuladoresFGTS add to the
                        // FGTS value.
                        if (Acumulador.AcumuladoresFGTS.Contains(totalizador.TipoAcumulador))
                        {
                            valorFGTS += totalizador.ValorCalculado;
                        }
                    }
                }
            }

            // Due date of the month after the competence. Example: competence 03 becomes month 04,
            // and day 7 of April is passed to GetDiaUtil.
            var vencimento = this.GetDataVencimentoFGTS(competencia.ParaMesAno().Adiciona(1));

            writer.WriteLine("FGTS_VALOR_GRF={0}", StringHelper.FormatDecimalToString(valorFGTS, 2, false, true));
            writer.WriteLine("FGTS_VENCIMENTO={0}", StringHelper.FormatDateTimeToString(vencimento));
        }

        private DateTime GetDataVencimentoGPS(Competencia competencia)
        {
            // Opens a GPS context for the company and disposes it once the due date has been read.
            using (var ctx = new ContextoGPS(this.gpsBiz.Empresa))
            {
                return ctx.BuscaDataVencimentoGPS(competencia, false);
            }
        }

        /// <summary>
        /// Returns true only when the employee is dismissed by the end of the competence and some
        /// termination in the period has a termination item with GFIP code I1, I2, I3, I4 or L and
        /// FGTSMesAnterior set.
        /// </summary>
        private bool PagamentoPorGRRF(Funcionario funcionario, Competencia competencia, RescisaoFiltro rescisaoFiltro)
        {
            if (!funcionario.EstaDemitido(competencia.DataFinal)) return false;

            // The filter is shared across employees, so its list is cleared first to keep it to
            // this employee alone.
            rescisaoFiltro.LimpaFuncionarios();
            rescisaoFiltro.AdicionaFuncionario(funcionario.Id);

            foreach (var rescisao in rescisaoBiz.Busca(rescisaoFiltro))
            {
                var verbaRescisoria = rescisaoBiz.BuscaVerbaRescisoria(funcionario, rescisao);

                // Because && binds tighter than ||, this skips when the item is null, when its
                // code is outside the five listed, or when FGTSMesAnterior is false.
                if (verbaRescisoria == null ||
                    verbaRescisoria.CodigoGFIP != "I1" &&
                    verbaRescisoria.CodigoGFIP != "I2" &&
                    verbaRescisoria.CodigoGFIP != "I3" &&
                    verbaRescisoria.CodigoGFIP != "I4" &&
                    verbaRescisoria.CodigoGFIP != "L" ||
                    !verbaRescisoria.FGTSMesAnterior)
                {
                    continue;
                }

                return true;
            }

            return false;
        }

        private DateTime GetDataVencimentoFGTS(MesAno mes)
        {
            // Builds day 7 of the given month and passes it to GetDiaUtil.
            return this.feriadoBiz.GetDiaUtil(0, new DateTime(mes.Ano, mes.Mes, 7), false, true);
        }

        /// <summary>
        /// Releases the tax and payroll business objects; call only after Gera has finished, since
        /// every section queries through them.
        /// </summary>
        public void Dispose()
        {
            this.darfBiz.Dispose();
            this.gpsBiz.Dispose();
            this.cmpINSSBiz.Dispose();

            this.calculoFolhaBiz.Dispose();
            this.folhaFuncionarioBiz.Dispose();
            this.funcionarioBiz.Dispose();
            this.rescisaoBiz.Dispose();
        }
    }
}
