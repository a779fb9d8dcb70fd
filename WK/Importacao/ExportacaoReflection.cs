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
	/// Exports the open company's records to a text file, one record per line, with the fields
	/// separated as the layout says: the fields it chooses; without them, all fields, with a first
	/// line that names them. A part that exports something other than the saved records of the
	/// object type overrides BuscaRegistros and BuscaTipoObjeto.
	/// </summary>
	public class ExportacaoReflection
	{
		readonly CampoDisponivelReflection[] camposDisponiveis;
		readonly string tipoObjeto;
		readonly string tipoBiz;

		/// <param name="camposDisponiveis">The exported fields; null: all those of the object type.</param>
		/// <param name="tipoObjeto">The record type ("Tipo, Assembly" outside WK).</param>
		public ExportacaoReflection(CampoDisponivelReflection[] camposDisponiveis, string tipoObjeto, string tipoBiz)
		{
			this.camposDisponiveis = camposDisponiveis;
			this.tipoObjeto = tipoObjeto;
			this.tipoBiz = tipoBiz;
		}

		/// <summary>The records of the object type saved in the open company.</summary>
		protected virtual object[] BuscaRegistros()
		{
			Type repositorio = typeof(Repositorio<>).MakeGenericType(Type.GetType(tipoObjeto, true));
			IList registros = (IList)repositorio.GetMethod("Busca", Type.EmptyTypes)
				.Invoke(Activator.CreateInstance(repositorio, RadarInstance.EmpresaAtual), null);
			return registros.Cast<object>().ToArray();
		}

		/// <summary>
		/// The type the fields come from when the layout does not choose them and there are no
		/// records (which would give them).
		/// </summary>
		protected virtual Type BuscaTipoObjeto()
		{
			return Type.GetType(tipoObjeto, true);
		}

		/// <summary>Writes the file; returns how many records it exported.</summary>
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
