using System;
using System.Windows.Forms;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using WK;
using WK.Radar;
using WK.Radar.Biz;
using WK.Radar.Objetos;
using WK.Windows.Forms;
using WK.Remoting;
using WK.Radar.Windows;
using WK.Radar.Folha.Biz;
using WK.Radar.Folha.Configurations;
using WK.Windows.Filtro.Objetos;

namespace FPReaSal
{
	/// <summary>
    /// A classe <see cref="ColetivoRegistroEditor"/> representa o controle que mostra um para selecção de empregados, além
    ///  de editar o reajuste salarial coletivo. É utilizado pelo <see cref="MainForm"/>, na aba "Reajuste Salarial Coletivo".
	/// </summary>
    [RegistroType(typeof(ReajusteSalarial))]
	public class ColetivoRegistroEditor : RadarRegistroEditor
	{
        /// <summary>
        /// Created on first use of ReajusteSalarialBiz, not in the constructor, so a company chosen
        /// before first use is picked up.
        /// </summary>
        private WK.Radar.Folha.Biz.ReajusteSalarialBiz reajSalarialBiz;

        /// <summary>
        /// Recupera a biz de reajuste salarial. Ele será criado a partir do <see cref="RadarInstance.EmpresaAtual"/>.
        /// </summary>
        internal WK.Radar.Folha.Biz.ReajusteSalarialBiz ReajusteSalarialBiz
        {
            get 
            {
                return reajSalarialBiz ?? (reajSalarialBiz = new WK.Radar.Folha.Biz.ReajusteSalarialBiz(RadarInstance.EmpresaAtual));
            }
        }

        
        /// <summary>
        /// Backing store for the grid. Every access goes through ArrayList.Synchronized, whose
        /// wrappers all lock on this list's SyncRoot.
        /// </summary>
        private System.Collections.ArrayList list = new System.Collections.ArrayList();

		public ColetivoRegistroEditor()
        {
            // Handlers are hooked only outside the designer. Dispose removes each one.
            if (!DesignMode)
            {
                //Equalizando a empresa utilizada com a que está na instância, caso ela seja alterada.
                RadarInstance.InicializouEmpresa += OnInicializouEmpresa;
                this.GravaRegistros += OnGravaRegistros;
                this.RegistrosGravados += OnRegistrosGravados;
                this.ExcluiRegistros += OnExcluiRegistros;
                this.RegistrosExcluidos += OnRegistrosExcluidos;
            }
        }

        /// <summary>
        /// The company event is static, so it would keep this editor alive after disposal if it
        /// were not removed here.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                RadarInstance.InicializouEmpresa -= OnInicializouEmpresa;

		        this.GravaRegistros -= OnGravaRegistros;
                this.RegistrosGravados -= OnRegistrosGravados;
                this.ExcluiRegistros -= OnExcluiRegistros;
                this.RegistrosExcluidos -= OnRegistrosExcluidos;
            } 
            base.Dispose(disposing);
        }

        /// <summary>
        /// Only an existing biz is updated. One created later reads the current company itself.
        /// </summary>
        private void OnInicializouEmpresa(object sender, EmpresaEventArgs e)
        {
            if (reajSalarialBiz != null)
                reajSalarialBiz.Empresa = e.Empresa;
        }

        public override object DataSource
        {
            get
            {
                return ArrayList.Synchronized(list);
            }
        }

        /// <summary>
        /// Seta os os itens no DataSource, independente do que estiver no list interno.
        /// </summary>
        /// <param name="lista"></param>
        public void SetDataSource(ArrayList lista)
        {
            // The shared list is refilled in place rather than replaced, so bindings to DataSource
            // keep seeing the same list. A null lista throws.
            ArrayList synList = ArrayList.Synchronized(list);

            synList.Clear();
            synList.AddRange(lista.ToArray());
        }

        /// <summary>
        /// Edited and initial items are paired by index, so both arrays must be the same length and
        /// order. Grava may replace reaSal through ref. The saved objects replace e.Registros so
        /// RegistrosGravados sees them.
        /// </summary>
        private void OnGravaRegistros(object sender, RegistroEventArgs e)
        {
            RegistroCollection result = new RegistroCollection();
            object[] editados = e.Registros.GetEditados();
            object[] iniciais = e.Registros.GetIniciais();
            OcorrenciaCollection ocorrencias = new OcorrenciaCollection();

            for (int i = 0; i < editados.Length; i++)
            {
                ReajusteSalarial reaSal = (ReajusteSalarial)editados[i];

                ReajusteSalarialBiz.Grava(ref reaSal, ref ocorrencias);

                result.Add(new Registro(iniciais[i], reaSal));
            }

            // Messages from all saves are shown once, after the loop.
            MostraOcorrencias(ocorrencias);

            e.Registros.Clear();
            e.Registros.AddRange(result);
        }

        private void MostraOcorrencias(OcorrenciaCollection ocorrencias)
        {
            var columns = new WKGridColumnCollection(
                new WKGridColumn("Descrição", 180, "Message")
               ,new WKGridColumn("Detalhe", 350, "DetalheMessage")
             );

            WK.Windows.Forms.OcorrenciaForm.MostraOcorrencias(ocorrencias, columns, RadarWinApp.Current.MainForm);
        }

        /// <summary>
        /// Exclui os reajustes.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void OnExcluiRegistros(object sender, RegistroEventArgs e)
        {
            Recupera();

            object[] editados = e.Registros.GetEditados();
            object[] iniciais = e.Registros.GetIniciais();
            OcorrenciaCollection ocorrencias = new OcorrenciaCollection();

            // Items without employees in the edited record are skipped. Example: initial employees
            // {1,2,3}. If {2,3} are chosen, {1} remains, so only 2 and 3 are removed. If {1,2,3}
            // are chosen, nothing remains and the whole raise is deleted.
            for (int i = 0; i < editados.Length; i++)
            {
                ReajusteSalarial reaSal = (ReajusteSalarial)iniciais[i];
                ReajusteSalarial reaSalAtual = (ReajusteSalarial)editados[i];

                //Se ouver funcionarios neste reajuste, exclui os reajuste e seta a lista de funcs como vazia.
                if (reaSalAtual.TemFuncionarios)
                {
                    List<uint> idsFuncsNoAtual = new List<uint>(reaSal.GetFuncionarios());
                    List<uint> idsFuncsEscolhidos = new List<uint>(reaSalAtual.GetFuncionarios());

                    idsFuncsNoAtual.RemoveAll(idsFuncsEscolhidos.Contains);

                    if (idsFuncsNoAtual.Count == 0)
                    {
                        ReajusteSalarialBiz.Exclui(reaSalAtual);
                        
                        // Emptying the initial record makes OnRegistrosExcluidos drop it from the
                        // list instead of updating it.
                        reaSal.LimpaFuncionarios();
                    }
                    else
                    {
                        ReajusteSalarialBiz.Exclui(reaSal, ref ocorrencias, idsFuncsEscolhidos.ToArray());
                    }
                }
            }

            MostraOcorrencias(ocorrencias);
        }

        public override bool Exclui()
        {
            // The lock check reads the first selected record. A change date on or before the lock
            // period's final date ends the deletion before confirmation is asked.
            if (RadarFolhaAppSettings.CriticarPeriodoLancamentos)
            {
                PeriodoMovimentacaoBloqueio pmb = ReajusteSalarialBiz.LePeriodoMovimentacaoBloqueio();
                ReajusteSalarial reaSalarial = (ReajusteSalarial)Selecionados[0].Editado;

                if (reaSalarial.Alteracao.Date <= pmb.BloquearAte.DataFinal)
                {
                    String message = string.Format("Não é permitido excluir reajustes salariais com competência menor ou igual ao mês/ano de bloqueio de lançamentos definido nas propriedades gerais ({0}).", pmb.BloquearAte.ToString());

                    MessageBox.Show(message, "Radar Folha", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);

                    return false;
                }
            }


            DialogResult result = MessageBox.Show("Tem certeza que deseja excluir este reajuste para os empregados selecionados?", "Radar Folha", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1);

            // Short-circuit evaluation means base.Exclui runs only after the user answers Yes.
            return result == DialogResult.Yes && base.Exclui();
        }

        /// <summary>
        /// Remove os funcionarios excluidos do Lista ou exclui o reajuste da Lista, caso não haja mais funcionarios nele.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void OnRegistrosExcluidos(object sender, RegistroEventArgs e)
        {
            // A record that still has employees replaces its entry. An empty one is removed.
            // Records not found by IndexOf, which uses Equals, are ignored.
            ArrayList synList = ArrayList.Synchronized(list);

            foreach (Registro reg in e.Registros)
            {
                ReajusteSalarial iniCole = (ReajusteSalarial)reg.Inicial;

                var index = synList.IndexOf(iniCole);

                //Caso o item não tenha sido encontrado.
                if (index == -1)
                    continue;
                
                if(iniCole.TemFuncionarios)//Caso o Reajuste ainda tenha funcionaros, apenas atualiza no Grid.
                    synList[index] = iniCole;
                else//Se não ouver mais funcionarios, remove da lista.
                    synList.RemoveAt(index);
            }
        }

        private void OnRegistrosGravados(object sender, RegistroEventArgs e)
        {
            ArrayList synList = ArrayList.Synchronized(list);


            foreach (Registro reg in e.Registros)
            {
                

                ReajusteSalarial iniCole = (ReajusteSalarial)reg.Inicial;
                // Id 0 marks a record not yet stored. It is appended without re-sorting. Others
                // replace their initial entry, and are not shown if that entry is missing.
                bool isNew = iniCole.Id == 0;

                //Caso seja um novo registro.
                if (isNew)
                {
                    synList.Add(reg.Editado);
                }
                else
                {
                    var index = synList.IndexOf(reg.Inicial);

                    if (index != -1)
                        synList[index] = reg.Editado;
                }
            }
        }

        /// <summary>
        /// Mostra os reajustes de acordo com o ano.
        /// </summary>
        /// <param name="ano"></param>
        public void MostraReajusteAno(int ano)
        {
            // The year range, 1 January to 31 December, is narrowed by the viewing window when it
            // starts or ends inside that year. Example: a window starting on 1 March of ano gives
            // 1 March to 31 December.
            PeriodoMovimentacaoBloqueio reajSalPBloqueio = ReajusteSalarialBiz.LePeriodoMovimentacaoBloqueio();


            var to = new ReajusteSalarialFiltro();

            to.DataAlteracaoInicial = new DateTime(ano, 1, 1);
            to.DataAlteracaoFinal = new DateTime(ano, 12, 31);

            //Caso os períodos fora definidos.
            if (reajSalPBloqueio.InicioVisualizacao.Ano == ano && reajSalPBloqueio.InicioVisualizacao.DataInicial > to.DataAlteracaoInicial)
            {
                to.DataAlteracaoInicial = reajSalPBloqueio.InicioVisualizacao.DataInicial;
            }

            if (reajSalPBloqueio.TerminoVisualizacao.Ano == ano && reajSalPBloqueio.TerminoVisualizacao.DataFinal < to.DataAlteracaoFinal)
            {
                to.DataAlteracaoFinal = reajSalPBloqueio.TerminoVisualizacao.DataFinal;
            }

            //Busca o período.
            Busca(to);
        }

        public void Busca(ReajusteSalarialFiltro filtro)
        {
            // The list is cleared before querying, so a failed search leaves it empty.
            var synList = ArrayList.Synchronized(list);
            synList.Clear();

            var reajustesSalariais = ReajusteSalarialBiz.Busca(filtro).Where(x => x.EhReajusteColetivo).ToArray();

            // Only collective raises are kept. They are sorted through ReajusteSalarial's
            // IComparable ordering.
            Array.Sort(reajustesSalariais);

            synList.AddRange(reajustesSalariais);
        }

        public void MostraReajusteMesAno(int ano, int mes)
        {
            ReajusteSalarialFiltro to = new ReajusteSalarialFiltro();

            to.DataAlteracaoInicial = new DateTime(ano, mes, 1);
            // DaysInMonth gives the last day. For example, February 2024 gives 29. A mes outside 1
            // to 12 throws.
            to.DataAlteracaoFinal = new DateTime(ano, mes, DateTime.DaysInMonth(ano, mes));

            Busca(to);
        }
    }
}
