using System;
using System.Collections.Generic;
using System.Linq;
using WK.Radar.Importacao;

namespace WK.Importacao
{
	/// <summary>
	/// O que cada função de importação ou exportação (RadarImportacaoForm.Funcao,
	/// FormatoImportacao.Funcao) lê ou grava: o tipo do registro, a Biz que o grava
	/// (ISupportImportacao) e, se a parte tem a sua, a classe que importa (RadarImportacaoReflection)
	/// ou exporta (ExportacaoReflection). Tipos fora do WK: "Tipo, Assembly".
	/// </summary>
	public class FuncaoImportacao
	{
		static readonly FuncaoImportacao[] funcoes =
		{
			new FuncaoImportacao("ReajusteSalarialImp", "FPReaSal.ReajusteSalarialImportacao, FPReaSal", null, "FPReaSal.ImportacaoReajusteSalarial, FPReaSal"),
			new FuncaoImportacao("ReajusteSalarialExp", "FPReaSal.ReajusteSalarialImportacao, FPReaSal", null, "FPReaSal.ExportacaoReajusteSalarial, FPReaSal"),
		};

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
		public string TipoClasse { get; private set; }

		public static FuncaoImportacao Busca(string funcao)
		{
			FuncaoImportacao f = funcoes.FirstOrDefault(i => i.Funcao == funcao);
			if (f == null) throw new ImportacaoException("A função de importação \"" + funcao + "\" não existe.");
			return f;
		}

		CampoDisponivelReflection[] Campos(FormatoImportacao formato)
		{
			string[] itens = formato.GetItensEscolhidos();
			return itens == null ? null : itens.Select(i => new CampoDisponivelReflection(i)).ToArray();
		}

		object Cria(Type padrao, CampoDisponivelReflection[] campos)
		{
			return Activator.CreateInstance(TipoClasse == null ? padrao : Type.GetType(TipoClasse, true), campos, TipoObjeto, TipoBiz);
		}

		/// <summary>
		/// Importa o arquivo na empresa aberta; devolve quantos registros gravou (as linhas que
		/// falharam ficam nas ocorrências). Sem campos escolhidos, a primeira linha do arquivo pode
		/// nomear quaisquer dos do tipo do registro.
		/// </summary>
		public int Importa(string arquivo, FormatoImportacao formato, List<string> ocorrencias)
		{
			CampoDisponivelReflection[] campos = Campos(formato) ?? CampoDisponivelReflection.Campos(Type.GetType(TipoObjeto, true));
			return ((RadarImportacaoReflection)Cria(typeof(RadarImportacaoReflection), campos)).Importa(arquivo, formato, ocorrencias);
		}

		/// <summary>Exporta os registros da empresa aberta; devolve quantos.</summary>
		public int Exporta(string arquivo, FormatoImportacao formato)
		{
			return ((ExportacaoReflection)Cria(typeof(ExportacaoReflection), Campos(formato))).Exporta(arquivo, formato);
		}
	}
}
