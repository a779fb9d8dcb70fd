/*
 * Maps each import or export function name to its record type, its Biz type and an optional class
 * of its own, and builds the importer or exporter for that function. Busca finds the entry by
 * name. Importa and Exporta turn the layout's chosen field names into CampoDisponivelReflection
 * objects. They then create, through reflection, either the entry's TipoClasse or the default
 * RadarImportacaoReflection or ExportacaoReflection, passing the fields, TipoObjeto and TipoBiz to
 * its constructor. Type names are resolved only when Importa or Exporta runs, so a name that does
 * not resolve fails at that call, not when the table is built.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using WK.Radar.Importacao;

namespace WK.Importacao
{
	/// <summary>
	/// What each import or export function (RadarImportacaoForm.Funcao, FormatoImportacao.Funcao)
	/// reads or writes: the record type, the Biz that saves it (ISupportImportacao) and, if the
	/// part has its own, the class that imports (RadarImportacaoReflection) or exports
	/// (ExportacaoReflection). Types outside WK: "Tipo, Assembly".
	/// </summary>
	public class FuncaoImportacao
	{
		/// <summary>
		/// Function names must be unique. Busca returns the first entry that matches, so a later
		/// entry with the same name is never reached.
		/// </summary>
		static readonly FuncaoImportacao[] funcoes =
		{
			// 013 Rescisões: an imported termination comes without the other company's calculation.
			new FuncaoImportacao("RescisaoImp", "WK.Radar.Folha.Objetos.Rescisao", "WK.Radar.Folha.Biz.RescisaoBiz"),
			new FuncaoImportacao("RescisaoExp", "WK.Radar.Folha.Objetos.Rescisao", null),
			// 010 Férias: the export joins each employee's periods in one line, which the import
			// reads back.
			new FuncaoImportacao("FeriasExp", "WK.Radar.Folha.Objetos.Ferias", null, "FPFerias.ExportacaoFerias, FPFerias"),
			new FuncaoImportacao("FeriasImp", "FPFerias.PeriodosImportacao, FPFerias", "WK.Radar.Folha.Biz.FeriasBiz", "FPFerias.ImportacaoPeriodos, FPFerias"),
			// 016 Terceiros: each characteristic imports and exports the records of its own class.
			new FuncaoImportacao("ContribuinteIndividualImp", "WK.Radar.Folha.Objetos.ContribuinteIndividual", "WK.Radar.Folha.Biz.TerceiroBiz"),
			new FuncaoImportacao("ContribuinteIndividualExp", "WK.Radar.Folha.Objetos.ContribuinteIndividual", null, "WK.Radar.Importacao.TerceiroExportacaoReflection"),
			new FuncaoImportacao("TerceiroGrupoImp", "WK.Radar.Folha.Objetos.TerceiroGrupo", "WK.Radar.Folha.Biz.TerceiroBiz"),
			new FuncaoImportacao("TerceiroGrupoExp", "WK.Radar.Folha.Objetos.TerceiroGrupo", null, "WK.Radar.Importacao.TerceiroExportacaoReflection"),
			new FuncaoImportacao("TerceiroTransporteImp", "WK.Radar.Folha.Objetos.Transporte", "WK.Radar.Folha.Biz.TerceiroBiz"),
			new FuncaoImportacao("TerceiroTransporteExp", "WK.Radar.Folha.Objetos.Transporte", null, "WK.Radar.Importacao.TerceiroExportacaoReflection"),
			new FuncaoImportacao("TerceiroAlimentacaoImp", "WK.Radar.Folha.Objetos.Alimentacao", "WK.Radar.Folha.Biz.TerceiroBiz"),
			new FuncaoImportacao("TerceiroAlimentacaoExp", "WK.Radar.Folha.Objetos.Alimentacao", null, "WK.Radar.Importacao.TerceiroExportacaoReflection"),
			new FuncaoImportacao("TerceiroPlanoSaudeImp", "WK.Radar.Folha.Objetos.PlanoSaude", "WK.Radar.Folha.Biz.TerceiroBiz"),
			new FuncaoImportacao("TerceiroPlanoSaudeExp", "WK.Radar.Folha.Objetos.PlanoSaude", null, "WK.Radar.Importacao.TerceiroExportacaoReflection"),
			new FuncaoImportacao("TerceiroSeguroImp", "WK.Radar.Folha.Objetos.Seguro", "WK.Radar.Folha.Biz.TerceiroBiz"),
			new FuncaoImportacao("TerceiroSeguroExp", "WK.Radar.Folha.Objetos.Seguro", null, "WK.Radar.Importacao.TerceiroExportacaoReflection"),
			new FuncaoImportacao("TerceiroGeralImp", "WK.Radar.Folha.Objetos.PrestadorServico", "WK.Radar.Folha.Biz.TerceiroBiz"),
			new FuncaoImportacao("TerceiroGeralExp", "WK.Radar.Folha.Objetos.PrestadorServico", null, "WK.Radar.Importacao.TerceiroExportacaoReflection"),
			new FuncaoImportacao("TerceiroCooperativaTrabalhoImp", "WK.Radar.Folha.Objetos.CooperativaTrabalho", "WK.Radar.Folha.Biz.TerceiroBiz"),
			new FuncaoImportacao("TerceiroCooperativaTrabalhoExp", "WK.Radar.Folha.Objetos.CooperativaTrabalho", null, "WK.Radar.Importacao.TerceiroExportacaoReflection"),
			new FuncaoImportacao("TerceiroCooperativaTrabalhoMedicoImp", "WK.Radar.Folha.Objetos.CooperativaTrabalhoMedico", "WK.Radar.Folha.Biz.TerceiroBiz"),
			new FuncaoImportacao("TerceiroCooperativaTrabalhoMedicoExp", "WK.Radar.Folha.Objetos.CooperativaTrabalhoMedico", null, "WK.Radar.Importacao.TerceiroExportacaoReflection"),
			new FuncaoImportacao("TerceiroCooperativaTrabalhoOdontologicaImp", "WK.Radar.Folha.Objetos.CooperativaTrabalhoOdontologica", "WK.Radar.Folha.Biz.TerceiroBiz"),
			new FuncaoImportacao("TerceiroCooperativaTrabalhoOdontologicaExp", "WK.Radar.Folha.Objetos.CooperativaTrabalhoOdontologica", null, "WK.Radar.Importacao.TerceiroExportacaoReflection"),
			new FuncaoImportacao("TerceiroProdutorRuralImp", "WK.Radar.Folha.Objetos.ProdutorRural", "WK.Radar.Folha.Biz.TerceiroBiz"),
			new FuncaoImportacao("TerceiroProdutorRuralExp", "WK.Radar.Folha.Objetos.ProdutorRural", null, "WK.Radar.Importacao.TerceiroExportacaoReflection"),
			new FuncaoImportacao("TerceiroInfoEstagioImp", "WK.Radar.Folha.Objetos.InformacoesEstagio", "WK.Radar.Folha.Biz.TerceiroBiz"),
			new FuncaoImportacao("TerceiroInfoEstagioExp", "WK.Radar.Folha.Objetos.InformacoesEstagio", null, "WK.Radar.Importacao.TerceiroExportacaoReflection"),
			new FuncaoImportacao("RecursoPatrocinioImp", "WK.Radar.Folha.Objetos.RecursosPatrocinio", "WK.Radar.Folha.Biz.TerceiroBiz"),
			new FuncaoImportacao("RecursoPatrocinioExp", "WK.Radar.Folha.Objetos.RecursosPatrocinio", null, "WK.Radar.Importacao.TerceiroExportacaoReflection"),
			// 012 Reajustes Salariais: the employees' salary history.
			new FuncaoImportacao("ReajusteSalarialImp", "FPReaSal.ReajusteSalarialImportacao, FPReaSal", null, "FPReaSal.ImportacaoReajusteSalarial, FPReaSal"),
			new FuncaoImportacao("ReajusteSalarialExp", "FPReaSal.ReajusteSalarialImportacao, FPReaSal", null, "FPReaSal.ExportacaoReajusteSalarial, FPReaSal"),
		};

		/// <summary>
		/// The constructor is private, so only this table creates entries.
		/// </summary>
		FuncaoImportacao(string funcao, string tipoObjeto, string tipoBiz, string tipoClasse = null)
		{
			Funcao = funcao;
			TipoObjeto = tipoObjeto;
			TipoBiz = tipoBiz;
			TipoClasse = tipoClasse;
		}

		public string Funcao { get; private set; }
		public string TipoObjeto { get; private set; }
		public string TipoBiz { get; private set; }
		/// <summary>
		/// A null value means Importa and Exporta use the default class.
		/// </summary>
		public string TipoClasse { get; private set; }

		public static FuncaoImportacao Busca(string funcao)
		{
			// The match is exact and case-sensitive. "feriasexp" does not find "FeriasExp" and
			// ends in the ImportacaoException below, whose message is shown to the user.
			FuncaoImportacao f = funcoes.FirstOrDefault(i => i.Funcao == funcao);
			if (f == null) throw new ImportacaoException("A função de importação \"" + funcao + "\" não existe.");
			return f;
		}

		CampoDisponivelReflection[] Campos(FormatoImportacao formato)
		{
			// An old layout with no chosen fields gives null here. The callers take null to mean
			// every field of the record type.
			string[] itens = formato.GetItensEscolhidos();
			// Names are not checked against the record type here. An unknown name fails only when
			// a record is read or written, where CampoDisponivelReflection.Propriedade throws
			// ImportacaoException.
			return itens == null ? null : itens.Select(i => new CampoDisponivelReflection(i)).ToArray();
		}

		object Cria(Type padrao, CampoDisponivelReflection[] campos)
		{
			// Activator binds to a public constructor taking (CampoDisponivelReflection[], string,
			// string). A TipoClasse without one, or one that cannot be found, throws here.
			// Type.GetType is called with throwOnError set to true.
			return Activator.CreateInstance(TipoClasse == null ? padrao : Type.GetType(TipoClasse, true), campos, TipoObjeto, TipoBiz);
		}

		/// <summary>
		/// Imports the file into the open company; returns how many records it saved (the lines
		/// that failed go to the ocorrencias). Without chosen fields, the file's first line may
		/// name any of the record type's fields.
		/// </summary>
		public int Importa(string arquivo, FormatoImportacao formato, List<string> ocorrencias)
		{
			// With no chosen fields, every readable and writable field of TipoObjeto is used. For
			// example, FeriasImp resolves "FPFerias.PeriodosImportacao, FPFerias" and takes all
			// its fields, and the file's first line may name them. The cast requires TipoClasse to
			// derive from RadarImportacaoReflection.
			CampoDisponivelReflection[] campos = Campos(formato) ?? CampoDisponivelReflection.Campos(Type.GetType(TipoObjeto, true));
			return ((RadarImportacaoReflection)Cria(typeof(RadarImportacaoReflection), campos)).Importa(arquivo, formato, ocorrencias);
		}

		/// <summary>Exports the open company's records; returns how many.</summary>
		public int Exporta(string arquivo, FormatoImportacao formato)
		{
			// Null fields are passed on unchanged. ExportacaoReflection then takes all fields from
			// the first record's type, or from BuscaTipoObjeto when there are no records, and
			// writes a header line naming them. The cast requires TipoClasse to derive from
			// ExportacaoReflection.
			return ((ExportacaoReflection)Cria(typeof(ExportacaoReflection), Campos(formato))).Exporta(arquivo, formato);
		}
	}
}
