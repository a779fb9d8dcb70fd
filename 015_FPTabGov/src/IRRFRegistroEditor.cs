/*
 * Edits the IRRF table of the open company: IRRFBiz loads its records into a sorted in-memory
 * list, and the editor reads that list through DataSource. The save handler stores each edited row
 * and puts the saved objects into the event's records. The RegistrosGravados handler adds new rows
 * or replaces changed ones in the list and writes inclusion or before-and-after log entries.
 * Deletion removes each stored record by Id, and the RegistrosExcluidos handler drops it from the
 * list and logs it. A company change repoints biz and reloads, and Dispose detaches from that
 * notification.
 */
using System;
using System.Collections;
using System.ComponentModel;

using WK.Windows.Forms;
using WK.Radar;
using WK.Radar.Biz;
using WK.Radar.Windows;
using WK.Radar.Integracao.Radar;
using WK.Radar.Folha.Biz;
using WK.Radar.Folha.Objetos;
using WK.Radar.Folha.Objetos.Comparers;

namespace FPTabGov
{
	[RegistroType(typeof(IRRF))]
	public class IRRFRegistroEditor : RadarRegistroEditor
	{
		private System.ComponentModel.Container components = null;

		private IRRFBiz biz;
		internal IRRFBiz Biz
		{
			get
			{
                if (biz == null)
                {
                    biz = new IRRFBiz(RadarInstance.EmpresaAtual);
                }
                return biz;
			}
		}

        /// <summary>
        /// Backing list for DataSource; BuscaIRRF refills it in IRRFCompetenciaComparer order, but
        /// later inclusions are appended unsorted.
        /// </summary>
        private ArrayList list = new ArrayList();

		public IRRFRegistroEditor()
		{
            RadarInstance.InicializouEmpresa += OnInicializouEmpresa;

            // Assigned here, so the lazy creation in Biz never runs for this instance; the company
            // is set below when one is already open, or later in OnInicializouEmpresa.
            biz = new IRRFBiz();
			this.GravaRegistros += new WK.Windows.Forms.RegistroEventHandler(OnGravaRegistros);
			this.RegistrosGravados += new WK.Windows.Forms.RegistroEventHandler(OnRegistrosGravados);
			this.ExcluiRegistros += new WK.Windows.Forms.RegistroEventHandler(OnExcluiRegistros);
			this.RegistrosExcluidos += new WK.Windows.Forms.RegistroEventHandler(OnRegistrosExcluidos);

			if (RadarInstance.TemEmpresaAberta)
			{
                biz.Empresa = RadarInstance.EmpresaAtual;
                BuscaIRRF();
			}
		}


		private void BuscaIRRF()
		{

			ArrayList lista = ArrayList.Synchronized(this.list);
			// Cleared first so a reload for a new company does not mix its records with the old
			// ones.
			lista.Clear();
            IRRF[] irrf = biz.Busca(null);
            Array.Sort(irrf, new IRRFCompetenciaComparer());
            lista.AddRange(irrf);
		}

		private void OnInicializouEmpresa(object sender, EmpresaEventArgs e)
		{
            if (biz != null)
            {
                biz.Empresa = e.Empresa;
            }
            this.BuscaIRRF();
		}

		public override object DataSource
		{
			get
			{
                // Each call wraps the same list, so changes made through the returned object reach
                // list itself.
                return ArrayList.Synchronized(this.list);
			}
		}

        private void OnGravaRegistros(object sender, RegistroEventArgs e)
		{
			RegistroCollection novoRegistros = new RegistroCollection();
			object[] editado = e.Registros.GetEditados();
			object[] inicial = e.Registros.GetIniciais();

			// Relies on GetEditados and GetIniciais being index-aligned; the saved object at i is
			// paired with the initial object at i.
			for (int i = 0; i < editado.Length; i++)
			{
				IRRF emp = (IRRF) editado[i];
                // Grava takes the object by ref and may replace it, so the pair below uses emp
                // after the call.
                this.biz.Grava(ref emp);

				novoRegistros.Add(new WK.Windows.Forms.Registro(inicial[i], emp));
			}

			// Replaces the event's pairs in place, so anything reading this collection afterwards
			// sees the saved objects.
			e.Registros.Clear();

			e.Registros.AddRange(novoRegistros);
		}

		private void OnExcluiRegistros(object sender, RegistroEventArgs e)
		{
			foreach (Registro r in e.Registros)
			{
				// Deletes by the Id of the initial object; the in-memory list is not touched here.
				this.biz.Exclui(((IRRF) r.Inicial).Id);
			}
		}

		private void OnRegistrosExcluidos(object sender, RegistroEventArgs e)
		{
            ArrayList lista = ArrayList.Synchronized(list);

			foreach (Registro r in e.Registros)
			{
				IRRF irrf = r.Inicial as IRRF;

				// A record missing from the list gives -1 and is skipped, so no exclusion is
				// logged for it.
				int indice = lista.IndexOf(irrf);

				if (indice != -1)
				{
					lista.RemoveAt(indice);
                    // The hash code keys the log entry, and the Id prefix reads, for Id 7, "(7) ".
                    this.LogExclusao(irrf.GetHashCode(), RadarLog.TipoProcessoLog.IRRFTabelaFiscal, LogDFBiz.CriaMensagem(
                        irrf, string.Format("({0}) ", irrf.Id)));
				}
			}
		}

		private void OnRegistrosGravados(object sender, RegistroEventArgs e)
		{
            ArrayList lista = ArrayList.Synchronized(this.list);

			foreach (Registro r in e.Registros)
			{
                IRRF irrfInicial = r.Inicial as IRRF;
                IRRF irrfEditado = r.Editado as IRRF;

                // An initial Id of 0 means the record was new, so it is logged as an inclusion
                // instead of a change.
                bool ehInclusao = irrfInicial.Id == 0;

				if (ehInclusao)
				{
					lista.Add(r.Editado);
                    this.LogInclusao(irrfEditado.GetHashCode(), RadarLog.TipoProcessoLog.IRRFTabelaFiscal, LogDFBiz.CriaMensagem(
                        irrfEditado, string.Format("({0}) ", irrfEditado.Id)));
				}
				else
				{
					// Located by the initial object, since the list still holds that object until
					// the slot is overwritten below.
					int indice = lista.IndexOf(r.Inicial);

					if (indice != -1)
					{
						lista[indice] = r.Editado;

                        MessageDePara mensagens = LogDFBiz.CriaMensagemDePara(irrfInicial,irrfEditado, string.Format("({0}) ", irrfInicial.Id));

                        // RegistroFoiAlterado gates the log, so saving without a real change
                        // writes no change entries.
                        if (mensagens.RegistroFoiAlterado())
                        {
                            AlteracaoDePara(irrfInicial, mensagens.De, irrfEditado, mensagens.Para);
                        }
					}
				}
			}
		}

        private void AlteracaoDePara(IRRF irrfInicial, string textoDe, IRRF irrfEditado, string textoPara)
        {
            // Two entries are written: the old text under the initial object's hash code, the new
            // text under the edited object's hash code.
            this.AlteracaoDe(irrfInicial.GetHashCode(),RadarLog.TipoProcessoLog.IRRFTabelaFiscal, textoDe);
            this.AlteracaoPara(irrfEditado.GetHashCode(), RadarLog.TipoProcessoLog.IRRFTabelaFiscal, textoPara);
        }

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing)
			{
				if (components != null)
					components.Dispose();
                // Detaching from the RadarInstance event is what lets a disposed editor stop
                // receiving company changes and stop being referenced by that event.
                RadarInstance.InicializouEmpresa -= OnInicializouEmpresa;
			}
            base.Dispose(disposing);
		}
	}
}
