/*
 * Keeps an in-memory list of third parties for the current company and handles the editor's save
 * and delete events. When a company is initialized, the list is refilled from TerceiroBiz.Busca.
 * On save, RegistroAtual is written through TerceiroBiz.Grava, and the event's records are
 * replaced by a single (initial, saved) pair. After the save, the list entry with the same Id is
 * replaced, or the saved object is appended. After a delete, entries are removed by looking up
 * each initial object. DataSource returns a synchronized wrapper over that same list.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Windows.Forms;
using WK;

using WK.Radar;
using WK.Radar.Biz;
using WK.Radar.Objetos;
using WK.Radar.Folha.Biz;
using WK.Radar.Folha.Objetos;
using WK.Radar.Windows;
using WK.Windows.Forms;
using WK.Windows.Forms.Validators;

namespace FPTerc
{
	/// <summary>
	/// Summary description for TerceiroBaseRegistroEditor.
	/// </summary>
	[RegistroType(typeof(TerceiroBase))]
	public class TerceiroBaseRegistroEditor : RadarRegistroEditor
	{
		private TerceiroBiz terceiroBiz;
		public TerceiroBiz TerceiroBiz
		{
			// Created on first use for the company current at that moment.
			get { return terceiroBiz ?? (terceiroBiz = new TerceiroBiz(RadarInstance.EmpresaAtual)); }
		}

		private PagtoTerceiroBiz pagamentoBiz;
		public PagtoTerceiroBiz PagamentoBiz
		{
			get { return pagamentoBiz ?? (pagamentoBiz = new PagtoTerceiroBiz(RadarInstance.EmpresaAtual)); }
		}

		private object registroAtual;
		public object RegistroAtual
		{
			get { return registroAtual; }
			set { registroAtual = value; }
		}

		ArrayList list = new ArrayList();

		public TerceiroBaseRegistroEditor()
		{
			RadarInstance.InicializouEmpresa += OnInicializouEmpresa;

			RegistroType = typeof(ContribuinteIndividual);
			GravaRegistros += OnGravaRegistros;
			RegistrosGravados += OnRegistrosGravados;
			ExcluiRegistros += OnExcluiRegistros;
			RegistrosExcluidos += OnRegistrosExcluidos;
		}

		private void OnInicializouEmpresa(object sender, EmpresaEventArgs e)
		{
			// Biz objects that already exist are moved to the new company instead of being created
			// again.
			if (terceiroBiz != null) terceiroBiz.Empresa = e.Empresa;
			if (pagamentoBiz != null) pagamentoBiz.Empresa = e.Empresa;
			
			// The wrapper shares storage with list, so clearing it clears list.
			ArrayList syncList = ArrayList.Synchronized(list);
			syncList.Clear();
			// Uses the property, which creates the biz object for the current company on first use.
			syncList.AddRange(TerceiroBiz.Busca(new TerceiroFiltro()));
		}
		
		public override object DataSource
		{
			get { return ArrayList.Synchronized(list); }
		}

		void OnGravaRegistros(object sender, RegistroEventArgs e)
		{
			RegistroCollection savedRegistros = new RegistroCollection();
			
			// The chained assignment stores RegistroAtual as the edited value in the event, so it
			// must be set before saving. Only the first record is handled.
			object editado = e.Registros[0].Editado = RegistroAtual;
			object inicial = e.Registros[0].Inicial;
			TerceiroBase novo = editado as TerceiroBase;
			// Grava takes novo by ref and can replace it. Whatever object it leaves there is the
			// one recorded as saved.
			TerceiroBiz.Grava(ref novo);

			savedRegistros.Add(new Registro(inicial, novo));
			e.Registros.Clear();
			// The event's records are swapped for the saved pair, so anything reading these args
			// afterwards sees the saved object.
			e.Registros.AddRange(savedRegistros);
		}

		void OnExcluiRegistros(object sender, RegistroEventArgs e)
		{
		}

		void OnRegistrosExcluidos(object sender, RegistroEventArgs e)
		{
			ArrayList syncList = ArrayList.Synchronized(list);

			foreach (Registro reg in e.Registros)
			{
				TerceiroBase inicial = (TerceiroBase)reg.Inicial;
				int i = syncList.IndexOf(inicial);
				// An initial object that is not found in the list is skipped.
				if (i != -1)
					syncList.RemoveAt(i);
			}
		}

		void OnRegistrosGravados(object sender, RegistroEventArgs e)
		{
			object editado = e.Registros[0].Editado;
			IList syncList = ArrayList.Synchronized(list);
			
			Boolean addNovo = true;
			for (Int32 i = 0; i < syncList.Count; i++)
			{
				TerceiroBase terceiro = syncList[i] as TerceiroBase;
				// Entries are matched by Id. For example, with Ids 3 and 5 in the list, a saved Id
				// 5 replaces the second entry, while a saved Id 9 is appended.
				if (terceiro.Id == ((TerceiroBase)editado).Id)
				{
					syncList[i] = editado;
					addNovo = false;
					break;
				}
			}
			if (addNovo)
				syncList.Add(editado);
		}

	}
}
