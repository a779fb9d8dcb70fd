/*
 * Keeps an in-memory list of event groups that serves as the editor's data source, filled by group
 * type and patched after saves and deletions. Saves and deletes go through GrupoEventosBiz, using
 * its system variants when "-S" is on the command line. Each company initialization re-points both
 * business objects to the new company and rebuilds three event dictionaries. The lookup methods
 * read those dictionaries, so they need that first load to have happened.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using WK.Radar;
using WK.Radar.Objetos;
using WK.Radar.Biz;
using WK.Radar.Folha.Biz;
using WK.Radar.Folha.Objetos;
using WK.Radar.Windows;
using WK.Windows.Forms;
using WK.Windows;
using System.Collections;

namespace FPGrupoEvtos
{
	[RegistroType(typeof(GrupoEventos))]
	sealed class GrupoEventosRegistroEditor : RadarRegistroEditor
	{
		/// <summary>
		/// Created lazily for the current company. OnInicializouEmpresa updates its company only if
		/// it already exists.
		/// </summary>
		GrupoEventosBiz grupoEventosBiz;
		internal GrupoEventosBiz GrupoEventosBiz
		{
			get
			{
				return grupoEventosBiz ?? 
					(grupoEventosBiz = new GrupoEventosBiz(RadarInstance.EmpresaAtual));
			}
		}

		EventoBiz eventoBiz= null;
		internal EventoBiz EventoBiz
		{
			get
			{
                return eventoBiz ?? 
                    (eventoBiz = new EventoBiz(RadarInstance.EmpresaAtual));
			}
		}

		/// <summary>
		/// Scans the command line on every access; a whole argument "-s" or "-S" matches.
		/// </summary>
		public bool EditarGruposSistema
		{
			get
			{
				string[] args = Environment.GetCommandLineArgs();
				foreach (string arg in args)
				{
					if (arg.ToUpper().Equals("-S")) return true;
				}
				return false;
			}
		}

		/// <summary>
		/// These three dictionaries are null until the first company initialization runs
		/// CarregaDictionaryEventos.
		/// </summary>
		Dictionary<ushort, Evento> dictEvtosIdPadrao;
		Dictionary<ushort, Evento> dictEvtosId;
		Dictionary<ushort, Evento> dictEvtosSistema;

		ArrayList list = new ArrayList();

		public GrupoEventosRegistroEditor()
		{
			// Handlers are attached only at runtime; Dispose detaches the same five.
			if (!DesignMode)
			{
				RadarInstance.InicializouEmpresa += OnInicializouEmpresa;
				GravaRegistros += OnGravaRegistros;
				ExcluiRegistros += OnExcluiRegistros;
				RegistrosGravados += OnRegistrosGravados;
				RegistrosExcluidos += OnRegistrosExcluidos;
			}
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing)
			{
				RadarInstance.InicializouEmpresa -= OnInicializouEmpresa;
				GravaRegistros -= OnGravaRegistros;
				ExcluiRegistros -= OnExcluiRegistros;
				RegistrosGravados -= OnRegistrosGravados;
				RegistrosExcluidos -= OnRegistrosExcluidos;
			}
			base.Dispose(disposing);
		}

		void OnInicializouEmpresa(object sender, EmpresaEventArgs e)
		{
			if (grupoEventosBiz != null) grupoEventosBiz.Empresa = e.Empresa;
			if (eventoBiz != null) eventoBiz.Empresa = e.Empresa;
			CarregaDictionaryEventos();
		}

		public override object DataSource
		{
			// Returns a new synchronized wrapper on each get; every change below also goes through
			// such a wrapper over the same list.
			get { return ArrayList.Synchronized(list); }
		}

		public void SetDataSource(ArrayList lista)
		{
			ArrayList _list = ArrayList.Synchronized(list);
			_list.Clear();
			// Copies the items, so later changes to lista do not reach the editor's list.
			_list.AddRange(lista.ToArray());
		}

		public void MostraGrupoEventosTipo(TipoGrupoEventos tipoGrupoEventos)
		{
			ArrayList _list = ArrayList.Synchronized(list);
			_list.Clear();

			GrupoEventos[] gruposEventos = EditarGruposSistema
										 ? GrupoEventosBiz.BuscaSistema()
										 : GrupoEventosBiz.Busca(true);
			var gruposEvosFiltrados = from grupo in gruposEventos
									  where grupo.TipoGrupoEventos == tipoGrupoEventos || 
									  		tipoGrupoEventos == TipoGrupoEventos.Nenhum
									  select grupo;
			
			foreach (GrupoEventos gEvtos in gruposEvosFiltrados)
			{
				_list.Add(gEvtos);
			}
		}

		void OnGravaRegistros(object sender, RegistroEventArgs e)
		{
			RegistroCollection novosRegistros = new RegistroCollection();
			object[] editados = e.Registros.GetEditados();
			object[] iniciais = e.Registros.GetIniciais();

			// Pairs editados[i] with iniciais[i] by index. Grava takes the group by ref, so the
			// saved object (for example with its new Id) replaces the edited one in the rebuilt
			// collection.
			for (int i = 0; i < editados.Length; i++)
			{
				GrupoEventos grupo = (GrupoEventos)editados[i];
				if (!EditarGruposSistema)
				{
					GrupoEventosBiz.Grava(ref grupo);
				}
				else
				{
					GrupoEventosBiz.GravaSistema(ref grupo);
				}
				novosRegistros.Add(new Registro(iniciais[i], grupo));
			}
			e.Registros.Clear();
			e.Registros.AddRange(novosRegistros);
		}

		void OnRegistrosGravados(object sender, RegistroEventArgs e)
		{
			ArrayList _list = ArrayList.Synchronized(list);

			foreach (Registro registro in e.Registros)
			{
				GrupoEventos eventoIni = (GrupoEventos)registro.Inicial;
				// An initial Id of 0 marks an insert, so the saved group is appended. Otherwise
				// the saved group takes the old one's position, and nothing changes if the old one
				// is not in the list.
				bool inclusao = (eventoIni.Id == 0);
				if (inclusao)
				{
					_list.Add(registro.Editado);
				}
				else
				{
					int idx = _list.IndexOf(registro.Inicial);
					if (idx != -1) _list[idx] = registro.Editado;
				}
			}
		}

		void OnExcluiRegistros(object sender, RegistroEventArgs e)
		{
			object[] iniciais = e.Registros.GetIniciais();
			// Deletion uses the Id of each initial object, not of the edited copy.
			foreach (GrupoEventos iEvento in iniciais)
			{
				if (EditarGruposSistema)
					GrupoEventosBiz.ExcluiSistema(iEvento.Id);
				else
					GrupoEventosBiz.Exclui(iEvento.Id);
			}
		}

		void OnRegistrosExcluidos(object sender, RegistroEventArgs e)
		{
			ArrayList _list = ArrayList.Synchronized(list);
			foreach (Registro registro in e.Registros)
			{
				GrupoEventos eventoIni = (GrupoEventos)registro.Inicial;
				int idx = _list.IndexOf(eventoIni);
				if (idx != -1) _list.RemoveAt(idx);
			}
		}

		void CarregaDictionaryEventos()
		{
			if (dictEvtosIdPadrao == null)
				dictEvtosIdPadrao = new Dictionary<ushort, Evento>();
			else
				dictEvtosIdPadrao.Clear();
			
			if (dictEvtosId == null)
				dictEvtosId = new Dictionary<ushort, Evento>();
			else
				dictEvtosId.Clear();

			if (dictEvtosSistema == null)
				dictEvtosSistema = new Dictionary<ushort, Evento>();
			else
				dictEvtosSistema.Clear();

			Evento[] evtos = EventoBiz.Busca();
			foreach (Evento evto in evtos)
			{
				// Dictionary.Add throws on a duplicate Id or IdPadrao, which aborts the reload.
				dictEvtosId.Add(evto.Id, evto);

				// IdPadrao 0 means no default id, so those events are left out of the default-id
				// lookup.
				if (evto.IdPadrao != 0)
				{
					dictEvtosIdPadrao.Add(evto.IdPadrao, evto);
				}
			}

			// System events come from a separate query and keep their own dictionary.
			Evento[] evtosSis = EventoBiz.Busca(true);
			foreach (Evento evto in evtosSis)
			{
				dictEvtosSistema.Add(evto.Id, evto);
			}
		}

		internal Evento GetEventoPadrao(ushort idPadrao)
		{
			// Returns null when no event has that default id.
			if (dictEvtosIdPadrao.ContainsKey(idPadrao))
			{
				return dictEvtosIdPadrao[idPadrao];
			}
			return null;
		}

		public bool EhEventoInativo(ushort idEvento)
		{
			// An id missing from the active-item lookup counts as inactive.
			return !dictEvtosId.ContainsKey(idEvento);
		}

		internal Evento GetEvento(ushort id)
		{
			if (dictEvtosId.ContainsKey(id))
			{
				return dictEvtosId[id];
			}
			else
			{
				// Items not found are read singly and not cached, so EhEventoInativo still reports
				// them as inactive.
				Evento evt = (Evento)EventoBiz.Le(id);
				if (evt != null)
				{
					return evt;
				}
				else
				{
					return null;
				}
			}
		}

		internal Evento GetEventoSistema(ushort id)
		{
			// Unlike GetEvento, this has no fallback read and returns null for an unknown id.
			if (dictEvtosSistema.ContainsKey(id))
			{
				return dictEvtosSistema[id];
			}
			else
			{
				return null;
			}
		}
	}
}
