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
	/// Os terceiros e os grupos da empresa (Terceiro.xml, cada registro com a sua classe), e como o
	/// cadastro é acessado (FormasAcesso.xml).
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

		/// <summary>Os terceiros (sem os grupos).</summary>
		public Terceiro[] Busca()
		{
			return Terceiros.Busca().OfType<Terceiro>().ToArray();
		}

		/// <summary>Os terceiros e os grupos que passam no filtro (null: todos), pela classificação.</summary>
		public TerceiroBase[] Busca(TerceiroFiltro filtro)
		{
			return Terceiros.Busca(t => filtro == null || filtro.Atende(t))
				.OrderBy(t => t.Classificacao, StringComparer.Ordinal).ToArray();
		}

		/// <summary>O terceiro do id; null se não há.</summary>
		public TerceiroBase Le(uint id)
		{
			return Terceiros.Le(t => t.Id == id);
		}

		/// <summary>O registro do código; null se não há.</summary>
		public TerceiroBase Existe(ushort codigo)
		{
			return Terceiros.Le(t => t.Codigo == codigo);
		}

		/// <summary>O registro da classificação; null se não há.</summary>
		public TerceiroBase Existe(string classificacao)
		{
			return Terceiros.Le(t => t.Classificacao == classificacao);
		}

		/// <summary>Inclui (Id zero: recebe um Id novo) ou altera o registro.</summary>
		public void Grava(ref TerceiroBase terceiro)
		{
			Terceiros.Grava(terceiro);
		}

		/// <summary>
		/// Grava um registro importado: o de mesmo código é alterado, senão ele é incluído. Sem
		/// código, recebe o primeiro livre; a classificação não pode ser a de outro registro.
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
		/// Confere a troca da máscara da classificação: cada registro precisa caber na nova (os
		/// registros são reescritos nela por quem troca).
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
