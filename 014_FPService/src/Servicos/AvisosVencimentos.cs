/*
 * Runs every processor on the same employee list in parallel and passes each non-empty result to
 * all notifiers. Each processor's task is chained to AvisarOcorrencias, and Executar waits on
 * those continuations. So Executar returns only after all notices for the company are sent or have
 * failed.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using WK.Radar.Objetos;
using FPService.Dominio;
using FPService.Interfaces;

namespace FPService.Servicos
{
    public class AvisosVencimentos : IServico
    {
        private readonly List<Funcionario> funcionarios;
        private readonly IEnumerable<IProcessadorVencimentos> processadores;
        private readonly IEnumerable<IAvisadorVencimentos> avisadoresVencimentos;

        public AvisosVencimentos(List<Funcionario> funcionarios, IEnumerable<IProcessadorVencimentos> processadores, IEnumerable<IAvisadorVencimentos> avisadoresVencimentos)
        {
            this.funcionarios = funcionarios;
            this.processadores = processadores;
            this.avisadoresVencimentos = avisadoresVencimentos;
        }

        public void Executar()
        {
            var tarefas = ExecutarTasksProcessadores();
            Task.WaitAll(tarefas.ToArray());
        }

        private IEnumerable<Task> ExecutarTasksProcessadores()
        {
            var processadoresTasks = new List<Task>();

            foreach (var processador in processadores)
            {
                try
                {
                    var processador1 = processador;

                    // If Processar throws, reading Result in the continuation rethrows it inside
                    // an AggregateException. The continuation then faults, and Task.WaitAll in
                    // Executar throws.
                    var task = Task.Factory.StartNew(() => processador1.Processar(this.funcionarios))
                        .ContinueWith(AvisarOcorrencias);

                    processadoresTasks.Add(task);

                }
                catch (Exception)
                {
                }
            }

            return processadoresTasks;
        }

        private void AvisarOcorrencias(Task<IEnumerable<Ocorrencia>> x)
        {
            var ocorrencias = x.Result.ToList();

            // An empty result sends nothing; several processors' continuations may call the same
            // notifiers at the same time.
            if (ocorrencias.Count > 0)
                foreach (IAvisadorVencimentos avisadoresVencimento in avisadoresVencimentos)
                {
                    avisadoresVencimento.Avisar(ocorrencias);
                }
        }
    }
}
