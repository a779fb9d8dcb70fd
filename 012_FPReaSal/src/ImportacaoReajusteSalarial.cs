using System;
using WK.Radar;
using WK.Radar.Biz;
using WK.Radar.Folha.Objetos;
using WK.Radar.Importacao;
using WK.Radar.Objetos;
using WK.Importacao;

namespace FPReaSal
{
    /// <summary>
    /// Esta classe é responsável por importar reajustes salariais de empregados.
    /// </summary>
    public class ImportacaoReajusteSalarial : RadarImportacaoReflection
    {
        /// <summary>
        /// Biz de empregado
        /// </summary>
        private FuncionarioBiz funcionarioBiz;

        /// <summary>
        /// Construtor padrão da Importação de reajustes.
        /// </summary>
        /// <param name="camposDisponiveis">Campos disponíveis para importação.</param>
        /// <param name="tipoObjeto">Tipo do objeto (ReajusteSalarial).</param>
        /// <param name="tipoBiz">Tipo da Biz a ser utilizada.</param>
        public ImportacaoReajusteSalarial(CampoDisponivelReflection[] camposDisponiveis, string tipoObjeto, string tipoBiz)
            : base(camposDisponiveis, tipoObjeto, tipoBiz)
        {
            // One biz is shared by every record of this import.
            funcionarioBiz = new FuncionarioBiz();
        }

        /// <summary>
        /// Cria um novo Objeto importação.
        /// </summary>
        /// <param name="assemblyObjeto">Assembly do objeto.</param>
        /// <param name="tipoObjeto">Tipo do objeto.</param>
        /// <returns>Retorna o objeto ReajusteSalarialImportacao.</returns>
        protected override object CriaRegistro(System.Reflection.Assembly assemblyObjeto, string tipoObjeto)
        {
            // Each imported row becomes a ReajusteSalarialImportacao, whatever the assembly and
            // type passed.
            return new ReajusteSalarialImportacao();
        }

        /// <summary>
        /// Grava os dados.
        /// </summary>
        /// <param name="importacao">Objeto em que esta sendo usada a Importação.</param>
        /// <param name="registro">Registro de ReajusteSalarialImportacao a ser gravado.</param>
        protected override void GravaRegistro(ISupportImportacao importacao, Object registro)
        {
            //Converte o registro
            ReajusteSalarialImportacao reajusteSalarialImportacao = registro as ReajusteSalarialImportacao;

            //busca o funcionario na bd
            Funcionario funcionario = funcionarioBiz.Le(reajusteSalarialImportacao.IdFuncionario);

            // A missing employee aborts this record before anything is written.
            if (funcionario == null)
            {
                throw new ImportacaoException("Não foi possível encontrar o empregado para gravar o reajuste do salário");
            }

            FuncionarioFolhaInformacaoAdicional informacao = funcionario.GetInformacaoAdicional(WK.Radar.Modulo.FolhaPagamento) as FuncionarioFolhaInformacaoAdicional;

            //Caso o funcionário não tenha informações adicionais.
            if (informacao == null)
            {
                // A new information object has an empty history, so the raise is added at index 0.
                informacao = new FuncionarioFolhaInformacaoAdicional(funcionario);
            }

            Salario[] salarios = informacao.GetSalarios();

            // Percorre até achar um salario que seja maior que o importado.
            int i = 0;

            // The search treats the history as ordered by change date. Example: with dates Jan,
            // Mar, Jun, an April raise gives i = 2. A raise after Jun gives i = 3, the length. One
            // before Jan gives 0.
            for (; i < salarios.Length; i++)
            {
                if (salarios[i].DataAlteracao > reajusteSalarialImportacao.DataAlteracao)
                {
                    break;
                }

                // A second raise on the same date is refused before the history is changed.
                if (salarios[i].DataAlteracao == reajusteSalarialImportacao.DataAlteracao)
                {
                    throw new WK.WKConsistenciaException("Já existe um reajuste salarial definido para o " + Funcionario.DescricaoTela + " " + funcionario.Nome + " nesta data");
                }
            }

            informacao.AdicionaSalario(i, reajusteSalarialImportacao);

            // Setting the information back is required when a new object was created above.
            funcionario.SetInformacaoAdicional(WK.Radar.Modulo.FolhaPagamento, informacao);

            funcionarioBiz.Grava(ref funcionario);

            
        }
    }
}
