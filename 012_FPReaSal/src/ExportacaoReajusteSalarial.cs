/*
 * Turns every salary record of the employees returned by a payroll filter into one
 * ReajusteSalarialImportacao carrying that employee's id. The base export class gets these objects
 * from BuscaRegistros and their type from BuscaTipoObjeto.
 */
using System;
using System.Collections;
using WK.Radar;
using WK.Radar.Biz;
using WK.Radar.Folha.Objetos;
using WK.Radar.Objetos;

namespace FPReaSal
{
    public class ExportacaoReajusteSalarial:WK.Importacao.ExportacaoReflection
    {
        public ExportacaoReajusteSalarial(WK.Importacao.CampoDisponivelReflection[] camposDisponiveis,
            String tipoObjeto, String tipoBiz)
            :base(camposDisponiveis,tipoObjeto,tipoBiz)
        {            
        }
 

        protected override object[] BuscaRegistros()
        {
            ArrayList lista = new ArrayList();

            FuncionarioBiz biz = new FuncionarioBiz();

            Funcionario[] funcs = biz.Busca((IRegraFiltroFuncionario)new FuncionarioFolhaFiltro());

            foreach (Funcionario func in funcs)
            {
                FuncionarioFolhaInformacaoAdicional inf =
                    func.GetInformacaoAdicional(Modulo.Folha) as FuncionarioFolhaInformacaoAdicional;

                // The as cast yields null when the payroll information is missing or of another
                // type, so such employees add no records.
                if (inf != null)
                {
                    foreach (Salario salario in inf.GetSalarios())
                    {
                        ReajusteSalarialImportacao reaSal = new ReajusteSalarialImportacao(salario);
                        reaSal.IdFuncionario = func.Id;
                        // Records are flat across employees, so two employees with three and two
                        // salaries give five entries.
                        lista.Add(reaSal);
                    }
                }
            }
            
            return lista.ToArray();
        }

        protected override Type BuscaTipoObjeto() {
            // This matches the type of every object that BuscaRegistros puts in its list.
            return typeof(ReajusteSalarialImportacao);
        }
    }
}
