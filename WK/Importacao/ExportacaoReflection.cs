using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
using WK.Radar;
using WK.Radar.Data;

namespace WK.Importacao
{
	/// <summary>
	/// Exportação de registros da empresa aberta para um arquivo texto, um registro por linha, os
	/// campos separados como o leiaute diz: os que ele escolhe; sem eles, todos, com uma primeira
	/// linha que os nomeia. A parte que exporta outra coisa que os registros gravados do tipo do
	/// objeto troca BuscaRegistros e BuscaTipoObjeto.
	/// </summary>
	public class ExportacaoReflection
	{
		readonly CampoDisponivelReflection[] camposDisponiveis;
		readonly string tipoObjeto;
		readonly string tipoBiz;

		/// <param name="camposDisponiveis">Os campos exportados; null: todos os do tipo do objeto.</param>
		/// <param name="tipoObjeto">O tipo do registro ("Tipo, Assembly" fora do WK).</param>
		/// <param name="tipoBiz">A Biz do registro.</param>
		public ExportacaoReflection(CampoDisponivelReflection[] camposDisponiveis, string tipoObjeto, string tipoBiz)
		{
			this.camposDisponiveis = camposDisponiveis;
			this.tipoObjeto = tipoObjeto;
			this.tipoBiz = tipoBiz;
		}

		/// <summary>Os registros do tipo do objeto gravados na empresa aberta.</summary>
		protected virtual object[] BuscaRegistros()
		{
			Type repositorio = typeof(Repositorio<>).MakeGenericType(Type.GetType(tipoObjeto, true));
			IList registros = (IList)repositorio.GetMethod("Busca", Type.EmptyTypes)
				.Invoke(Activator.CreateInstance(repositorio, RadarInstance.EmpresaAtual), null);
			return registros.Cast<object>().ToArray();
		}

		/// <summary>O tipo de que vêm os campos, quando o leiaute não os escolhe e não há registros (que os dão).</summary>
		protected virtual Type BuscaTipoObjeto()
		{
			return Type.GetType(tipoObjeto, true);
		}

		/// <summary>Grava o arquivo; devolve quantos registros exportou.</summary>
		public int Exporta(string arquivo, FormatoImportacao formato)
		{
			object[] registros = BuscaRegistros();
			CampoDisponivelReflection[] campos = camposDisponiveis ?? CampoDisponivelReflection.Campos(registros.Length > 0 ? registros[0].GetType() : BuscaTipoObjeto());
			List<string> linhas = new List<string>();
			if (formato.GetItensEscolhidos() == null) linhas.Add(formato.Junta(campos.Select(c => c.Nome)));
			foreach (object registro in registros)
				linhas.Add(formato.Junta(campos.Select(c => c.Le(registro))));
			File.WriteAllLines(arquivo, linhas.ToArray(), Encoding.Default);
			return registros.Length;
		}
	}
}
