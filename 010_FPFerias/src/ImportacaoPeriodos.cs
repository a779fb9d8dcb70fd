/*
 * Imports an employee's vacation periods. It refuses employees who already have vacation
 * calculations, then stores the acquisition-period start in the employee's additional info for
 * FolhaFerias. It then deletes the employee's existing vacation records and saves each imported
 * period through FeriasBiz's import interface.
 */
using System;
using WK;
using WK.Importacao;
using WK.Radar;
using WK.Radar.Folha.Biz;
using WK.Radar.Folha.Objetos;
using WK.Radar.Importacao;
using WK.Radar.Objetos;
using WK.Radar.Biz;

namespace FPFerias
{
    class ImportacaoPeriodos : RadarImportacaoReflection
    {
        public ImportacaoPeriodos(CampoDisponivelReflection[] camposDisponiveis, string tipoObjeto, string tipoBiz)
            : base(camposDisponiveis, tipoObjeto, tipoBiz)
        {
        }

        protected override void GravaRegistro(ISupportImportacao importacao, object obj)
        {
            PeriodosImportacao periodos = obj as PeriodosImportacao;
            if (periodos == null)
                throw new Exception("Erro na importação");

            // One record with calculations is enough to abort the import for this employee, before
            // anything is written.
            bool cadastroCalculado = false;

            var bizFerias = new FeriasBiz(RadarInstance.EmpresaAtual);
            foreach (Ferias ferias in bizFerias.Busca(periodos.IdFuncionario))
            {
                if (ferias.TemCalculosFerias(true))
                {
                    cadastroCalculado = true;
                    break;
                }
            }

            if (cadastroCalculado)
                throw new WKConsistenciaException("O funcionário já possui cálculos de férias efetuados.");

            var bizFunc = new FuncionarioBiz(RadarInstance.EmpresaAtual);
            Funcionario func = bizFunc.Le(periodos.IdFuncionario);

            //Grava inicio aquisitivo Férias no funcionário
            FuncionarioFolhaInformacaoAdicional infoAdicional = func.GetInformacaoAdicional(Modulo.FolhaFerias) as FuncionarioFolhaInformacaoAdicional;
            // If the employee has no additional info of this type, the acquisition start is not
            // saved, but the periods are still replaced.
            if (infoAdicional != null)
            {
                infoAdicional.InicioPeriodoAquisitivoFerias = periodos.DataInicioPeriodoAquisitivo;
                func.SetInformacaoAdicional(Modulo.FolhaFerias, infoAdicional);
                bizFunc.Grava(ref func);
            }

            // Existing vacations are deleted before the loop, so imported periods replace them
            // instead of adding to them.
            bizFerias.ExcluiFuncionario(func);
            ISupportImportacao imp = bizFerias;
            foreach (Ferias ferias in periodos.Periodos)
            {
                // Each period is tied to the target employee, whatever ID it carried.
                ferias.IdFuncionario = periodos.IdFuncionario;
                imp.Grava(ferias);
            }
        }
    }
}
