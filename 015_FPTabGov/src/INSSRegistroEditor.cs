/*
 * Edits the INSS table of the open company: INSSBiz loads its records into a sorted in-memory
 * list, and the editor reads that list through DataSource. Four editor events keep that list, the
 * stored records and the change log in step. Saving calls Grava for each edited row and swaps the
 * saved objects into the event's records. RegistrosGravados appends new rows or replaces changed
 * ones in the list and logs them, while deletion removes each record by Id, then drops it from the
 * list and logs it. When another company is opened, biz is pointed at it and the list reloads;
 * Dispose detaches from that notification.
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
	[RegistroType(typeof(INSS))]
	public class INSSRegistroEditor : RadarRegistroEditor
	{
		private System.ComponentModel.Container components = null;

		private INSSBiz biz;
		internal INSSBiz Biz
		{
			get
			{
                if (biz == null)
                {
                    biz = new INSSBiz(RadarInstance.EmpresaAtual);
                }
                return biz;
			}
		}

        /// <summary>
        /// Records the editor shows; they are sorted only when BuscaINSS reloads them, and rows
        /// added after a save go at the end.
        /// </summary>
        private ArrayList list = new ArrayList();

		public INSSRegistroEditor()
		{
            RadarInstance.InicializouEmpresa += OnInicializouEmpresa;

            // Assigned here, so the lazy creation in Biz never runs for this instance; the company
            // is set below when one is already open, or later in OnInicializouEmpresa.
            biz = new INSSBiz();
			this.GravaRegistros += new WK.Windows.Forms.RegistroEventHandler(OnGravaRegistros);
			this.RegistrosGravados += new WK.Windows.Forms.RegistroEventHandler(OnRegistrosGravados);
			this.ExcluiRegistros += new WK.Windows.Forms.RegistroEventHandler(OnExcluiRegistros);
			this.RegistrosExcluidos += new WK.Windows.Forms.RegistroEventHandler(OnRegistrosExcluidos);

			if (RadarInstance.TemEmpresaAberta)
			{
                biz.Empresa = RadarInstance.EmpresaAtual;
                BuscaINSS();
			}
		}


		private void BuscaINSS()
		{

			// The synchronized wrapper locks on the list's SyncRoot, so it shares one lock with
			// the wrappers made elsewhere in this class.
			ArrayList lista = ArrayList.Synchronized(this.list);
			lista.Clear();
            INSS[] inss = biz.Busca(null);
            Array.Sort(inss, new INSSCompetenciaComparer());
            lista.AddRange(inss);
		}

		/// <summary>
		/// Points biz at the newly opened company and reloads, so the list stops holding the
		/// previous company's records.
		/// </summary>
		private void OnInicializouEmpresa(object sender, EmpresaEventArgs e)
		{
            if (biz != null)
            {
                biz.Empresa = e.Empresa;
            }
            this.BuscaINSS();
		}

		public override object DataSource
		{
			get
			{
                return ArrayList.Synchronized(this.list);
			}
		}

        private void OnGravaRegistros(object sender, RegistroEventArgs e)
		{
			RegistroCollection novoRegistros = new RegistroCollection();
			object[] editado = e.Registros.GetEditados();
			object[] inicial = e.Registros.GetIniciais();

			// Pairs editado[i] with inicial[i], so both arrays must come back in the same order;
			// three edited rows give three Grava calls and three new pairs.
			for (int i = 0; i < editado.Length; i++)
			{
				INSS emp = (INSS) editado[i];
                // Passed by ref, so Grava can hand back a different object, and that object is the
                // one paired below.
                this.biz.Grava(ref emp);

				novoRegistros.Add(new WK.Windows.Forms.Registro(inicial[i], emp));
			}

			// Cleared only after the loop, so the old pairs are replaced by the new ones rather
			// than kept beside them.
			e.Registros.Clear();

			e.Registros.AddRange(novoRegistros);
		}

		private void OnExcluiRegistros(object sender, RegistroEventArgs e)
		{
			foreach (Registro r in e.Registros)
			{
				// Only the stored record is deleted here; the list and the log are handled in
				// OnRegistrosExcluidos.
				this.biz.Exclui(((INSS) r.Inicial).Id);
			}
		}

		private void OnRegistrosExcluidos(object sender, RegistroEventArgs e)
		{
            ArrayList lista = ArrayList.Synchronized(list);

			foreach (Registro r in e.Registros)
			{
				INSS inss = r.Inicial as INSS;

				// IndexOf compares with Equals; a record not found (-1) is neither removed nor
				// logged.
				int indice = lista.IndexOf(inss);

				if (indice != -1)
				{
					lista.RemoveAt(indice);
                    // Log entries are keyed by the object's hash code, and the message is prefixed
                    // with its Id, e.g. Id 15 gives "(15) ".
                    this.LogExclusao(inss.GetHashCode(), RadarLog.TipoProcessoLog.INSSTabelaFiscal, LogDFBiz.CriaMensagem(
                        inss, string.Format("({0}) ", inss.Id)));
				}
			}
		}

		private void OnRegistrosGravados(object sender, RegistroEventArgs e)
		{
            ArrayList lista = ArrayList.Synchronized(this.list);

			foreach (Registro r in e.Registros)
			{
                INSS inssInicial = r.Inicial as INSS;
                INSS inssEditado = r.Editado as INSS;

                // A zero Id on the initial object marks a row that had not been stored before this
                // save.
                bool ehInclusao = inssInicial.Id == 0;

				if (ehInclusao)
				{
					lista.Add(inssEditado);
                    this.LogInclusao(inssEditado.GetHashCode(), RadarLog.TipoProcessoLog.INSSTabelaFiscal, LogDFBiz.CriaMensagem(
                        inssEditado, string.Format("({0}) ", inssEditado.Id)));
				}
				else
				{
					int indice = lista.IndexOf(r.Inicial);

					if (indice != -1)
					{
						lista[indice] = inssEditado;

                        MessageDePara mensagens = LogDFBiz.CriaMensagemDePara(inssInicial,inssEditado, string.Format("({0}) ", inssInicial.Id));

                        // When nothing changed, no log entry is written, though the list slot has
                        // still been replaced.
                        if (mensagens.RegistroFoiAlterado())
                        {
                            AlteracaoDePara(inssInicial, mensagens.De, inssEditado, mensagens.Para);
                        }
					}
				}
			}
		}

        private void AlteracaoDePara(INSS inssInicial, string textoDe, INSS inssEditado, string textoPara)
        {
            // Logs the old text under the initial object's hash code and the new text under the
            // edited object's hash code.
            this.AlteracaoDe(inssInicial.GetHashCode(),RadarLog.TipoProcessoLog.INSSTabelaFiscal, textoDe);
            this.AlteracaoPara(inssEditado.GetHashCode(), RadarLog.TipoProcessoLog.INSSTabelaFiscal, textoPara);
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
                // The event belongs to RadarInstance, not to this editor, so without detaching a
                // disposed editor would stay referenced and keep reloading on each company change.
                RadarInstance.InicializouEmpresa -= OnInicializouEmpresa;
			}
            base.Dispose(disposing);
		}
	}
}
