/*
 * Regroups the vacation records from the base export into one FeriasImportacao per employee, each
 * holding its records as FeriasRegistros.
 */
using System.Collections.Generic;
using WK.Importacao;
using WK.Radar.Folha.Objetos;

namespace FPFerias
{
    class ExportacaoFerias : ExportacaoReflection
    {
        public ExportacaoFerias(CampoDisponivelReflection[] camposDisponiveis, string tipoObjeto, string tipoBiz)
            : base(camposDisponiveis, tipoObjeto, tipoBiz)
        {
        }

        protected override object[] BuscaRegistros()
        {
            List<object> listObject = new System.Collections.Generic.List<object>();

            object[] funcFerias = base.BuscaRegistros();

            FeriasImportacao imp = new FeriasImportacao();
            // Grouping relies on each employee's records arriving consecutively: IDs in the order
            // 5, 7, 5 produce two separate entries for employee 5.
            foreach (Ferias ferias in funcFerias)
            {
                // An IdFuncionario of zero marks the accumulator as still empty, so the first
                // record seeds it with its employee and acquisition start.
                if (imp.IdFuncionario == 0)
                {
                    imp.IdFuncionario = ferias.IdFuncionario;
                    imp.DataInicioPeriodoFerias = ferias.InicioAquisicao;
                }

                if (imp.IdFuncionario != ferias.IdFuncionario)
                {
                    listObject.Add(imp);
                    imp = new FeriasImportacao();
                    imp.IdFuncionario = ferias.IdFuncionario;
                    imp.DataInicioPeriodoFerias = ferias.InicioAquisicao;
                }

                imp.ArrayFerias.Add(new FeriasRegistros(ferias));
            }

            // Adds the last group; with no input records the accumulator stays at zero and an
            // empty array is returned.
            if (imp.IdFuncionario != 0)
                listObject.Add(imp);

            return listObject.ToArray();
        }
    }
}
