/*
 * Runs the expiry-notice job for every company that has the payroll module installed.
 * DispararAvisos starts a separate thread that does the work only when the employee data service
 * lives in this app domain. That thread fetches the company names, starts one task per company and
 * blocks until every task ends. Each task opens its company, reads its payroll properties and
 * builds the processors. If any processor is switched on, it also loads the employees still
 * employed and the notifiers, and hands everything to AvisosVencimentos. The company session is
 * closed in a finally block, whatever happens after it is opened.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.Remoting;
using System.Threading;
using System.Threading.Tasks;
using WK.Radar;
using WK.Radar.Data;
using WK.Radar.Folha.Data;
using WK.Radar.Folha.Objetos;
using WK.Radar.Objetos;

using FPService.Dominio;
using FPService.Factories;
using FPService.Interfaces;
using FPService.Servicos;

namespace FPService
{
    public class AvisosVencimentosService
    {
        private readonly PropriedadesFolhaDataService propriedadesFolhaDataService = PropriedadesFolhaDataService.Instance;
        private readonly FuncionarioDataService funcionarioDataService = FuncionarioDataService.Instance;

        public void DispararAvisos()
        {
            // The thread is created with default settings, so it is a foreground thread and keeps
            // the process alive after Main returns until all companies are done.
            var oMyThread = new Thread(() =>
                                           {
                                               // Returns false when funcionarioDataService is a
                                               // remoting proxy to another app domain, and in that
                                               // case nothing runs at all.
                                               if (EstaExecutandoNoServidor())
                                               {
                                                   var empresasFolha = BuscaEmpresasFolha();

                                                   var tasks = DisparaTaskParaCadaEmpresa(empresasFolha).ToArray();

                                                   AguardaFinalizacaoDeTodasTasks(tasks);
                                               }
                                           });
            oMyThread.Start();
        }

        private static void AguardaFinalizacaoDeTodasTasks(Task[] tasks)
        {
            Task.WaitAll(tasks);
        }

        private IEnumerable<Task> DisparaTaskParaCadaEmpresa(string[] empresasFolha)
        {
            var tasksEmpresas = new List<Task>();

            foreach (var empresa in empresasFolha)
            {
                // Any exception thrown while starting a task is dropped, and that company is left
                // out of the returned list, so nothing waits for it.
                try
                {
                    // Copies the name into a local so each lambda captures its own variable rather
                    // than the loop variable.
                    var empresa1 = empresa;
                    var task = Task.Factory.StartNew(() => ExecutarAvisosEmpresa(empresa1));
                    tasksEmpresas.Add(task);
                }
                catch (Exception)
                {
                }
            }

            return tasksEmpresas;
        }

        private static string[] BuscaEmpresasFolha()
        {
            var empresasFolha = RadarInterop.GetEmpresasInstaladas(Modulo.FolhaPagamento);
            return empresasFolha;
        }

        private bool EstaExecutandoNoServidor()
        {
            return !RemotingServices.IsObjectOutOfAppDomain(funcionarioDataService);
        }

        private void ExecutarAvisosEmpresa(string nomeEmpresa)
        {
            var empresa = EmpresaFactory.Criar(nomeEmpresa);

            // When the factory yields no company, nothing was opened, so this return happens
            // before the try and FinalizaSessao is not called.
            if (empresa == null) return;

            try
            {
                var propriedadesFolha = BuscaPropriedadesFolha(empresa);
                var processadores = CriaProcessadoresVencimentos(empresa, propriedadesFolha).ToList();

                // Employees and notifiers are loaded only when at least one processor reports it
                // is on; a null propriedadesFolha from a failed read makes ProcessadorAtestados
                // report off.
                if (processadores.Any(x => x.ProcessamentoAtivado()))
                {
                    List<Funcionario> funcionarios = BuscaFuncionariosNaoDemitidos(empresa);
                    var avisadores = CriaAvisadoresVencimentos(propriedadesFolha, empresa);

                    ExecutaAvisosVencimentos(funcionarios, avisadores, processadores);
                }
            }
            finally
            {
                RadarInterop.FinalizaSessao(empresa);
            }
        }

        private List<Funcionario> BuscaFuncionariosNaoDemitidos(AbreEmpresaResult empresa)
        {
            List<Funcionario> funcionarios;

            try
            {
                // Busca is called with null as its second argument and the result is filtered to
                // those not dismissed; any failure yields an empty list, so processors then see no
                // employees.
                funcionarios = funcionarioDataService.Busca(empresa, null).Where(x => !x.EstaDemitido()).ToList();
            }
            catch (Exception)
            {
                funcionarios = new List<Funcionario>();
            }

            return funcionarios;
        }

        private PropriedadesFolha BuscaPropriedadesFolha(AbreEmpresaResult empresa)
        {
            PropriedadesFolha propriedadesFolha;

            try
            {
                propriedadesFolha = propriedadesFolhaDataService.Le(empresa);
            }
            catch (Exception)
            {
                // A failed read gives null, which the processors receive as their properties.
                propriedadesFolha = null;    
            }

            return propriedadesFolha;
        }

        private static IEnumerable<IAvisadorVencimentos> CriaAvisadoresVencimentos(PropriedadesFolha propriedadesFolha, AbreEmpresaResult empresa)
        {
            return AvisadorFactory.CriarAvisadoresDisponiveis(empresa, propriedadesFolha);
        }

        private static IEnumerable<IProcessadorVencimentos> CriaProcessadoresVencimentos(AbreEmpresaResult empresa, PropriedadesFolha propriedadesFolha)
        {
            return ProcessadorFactory.CriarProcessadoresDisponiveis(empresa, propriedadesFolha);
        }

        private static void ExecutaAvisosVencimentos(List<Funcionario> funcionarios, IEnumerable<IAvisadorVencimentos> avisadoresVencimentos, IEnumerable<IProcessadorVencimentos> processadoresVencimentos)
        {
            var avisosVencimentos = new AvisosVencimentos(funcionarios, processadoresVencimentos, avisadoresVencimentos);

            try
            {
                // Exceptions from Executar, including a processor failure that Task.WaitAll raises
                // as an AggregateException, are discarded here, so the company's session still
                // closes through the caller's finally.
                avisosVencimentos.Executar();
            }
            catch (Exception)
            {
            }
        }
    }
}
