using System;
using System.Collections.Generic;
using System.Linq;
using WK.Importacao;
using WK.Radar.Biz;
using WK.Radar.Data;
using WK.Radar.Folha.Objetos;
using WK.Radar.Objetos;

namespace WK.Radar.Folha.Biz
{
	/// <summary>
	/// The company's third parties and groups (Terceiro.xml, each record with its class), and how the
	/// register is accessed (FormasAcesso.xml).
	/// </summary>
	public class TerceiroBiz : RadarBiz, ISupportImportacao
	{
		public TerceiroBiz() : this(RadarInstance.EmpresaAtual) { }

		public TerceiroBiz(AbreEmpresaResult empresa) : base(empresa) { }

		public bool TemEmpresaAberta
		{
			get { return Empresa != null; }
		}

		Repositorio<TerceiroBase> Terceiros
		{
			get { return new Repositorio<TerceiroBase>(Empresa.Pasta, "Terceiro"); }
		}

		/// <summary>The third parties, without the groups.</summary>
		public Terceiro[] Busca()
		{
			return Terceiros.Busca().OfType<Terceiro>().ToArray();
		}

		/// <summary>The third parties and groups that pass the filter (null: all), by classification.</summary>
		public TerceiroBase[] Busca(TerceiroFiltro filtro)
		{
			return Terceiros.Busca(t => filtro == null || filtro.Atende(t))
				.OrderBy(t => t.Classificacao, StringComparer.Ordinal).ToArray();
		}

		/// <summary>The third party with the id; null when there is none.</summary>
		public TerceiroBase Le(uint id)
		{
			return Terceiros.Le(t => t.Id == id);
		}

		/// <summary>The record with the code; null when there is none.</summary>
		public TerceiroBase Existe(ushort codigo)
		{
			return Terceiros.Le(t => t.Codigo == codigo);
		}

		/// <summary>The record with the classification; null when there is none.</summary>
		public TerceiroBase Existe(string classificacao)
		{
			return Terceiros.Le(t => t.Classificacao == classificacao);
		}

		/// <summary>Inserts (Id zero: gets a new Id) or updates the record.</summary>
		public void Grava(ref TerceiroBase terceiro)
		{
			Terceiros.Grava(terceiro);
		}

		/// <summary>
		/// Saves an imported record: the one with the same code is updated, otherwise it is inserted.
		/// Without a code it gets the first free one; the classification cannot be another record's.
		/// </summary>
		void ISupportImportacao.Grava(object registro)
		{
			TerceiroBase terceiro = (TerceiroBase)registro;
			List<TerceiroBase> todos = Terceiros.Busca();
			if (terceiro.Codigo == 0)
				terceiro.Codigo = (ushort)Enumerable.Range(1, ushort.MaxValue).First(c => !todos.Exists(t => t.Codigo == c));
			TerceiroBase mesmoCodigo = todos.Find(t => t.Codigo == terceiro.Codigo);
			terceiro.Id = mesmoCodigo == null ? 0 : mesmoCodigo.Id;
			if (string.IsNullOrEmpty(terceiro.Nome))
				throw new WKBizException("O nome deve ser preenchido.");
			if (todos.Exists(t => t.Classificacao == terceiro.Classificacao && t.Id != terceiro.Id))
				throw new WKBizException("A classificação " + terceiro.Classificacao + " já existe.");
			Grava(ref terceiro);
		}

		public FormasAcesso LeFormasAcesso()
		{
			return new Repositorio<FormasAcesso>(Empresa).Busca().FirstOrDefault() ?? new FormasAcesso();
		}

		public void GravaFormasAcesso(ref FormasAcesso formasAcesso)
		{
			new Repositorio<FormasAcesso>(Empresa).GravaTodos(new List<FormasAcesso> { formasAcesso });
		}

		/// <summary>
		/// Checks a change of the classification mask: every record must fit the new one (whoever
		/// changes the mask rewrites the records in it).
		/// </summary>
		public void TrocaMascara(string mascara)
		{
			TerceiroBase fora = Terceiros.Busca().FirstOrDefault(t => !ClassificacaoHelper.CabeNaMascara(mascara, t.Classificacao));
			if (fora != null)
				throw new WKBizException(string.Format("A classificação {0} ({1}) não cabe na máscara {2}.", fora.Classificacao, fora.Nome, mascara));
		}

		public PropriedadesGoverno LePropriedadesGoverno()
		{
			return PropriedadesGoverno.Le();
		}
	}
}
