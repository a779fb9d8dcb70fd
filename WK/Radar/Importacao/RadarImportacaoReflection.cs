using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text;
using WK.Importacao;

namespace WK.Radar.Importacao
{
	/// <summary>
	/// Import of a text file into the open company: each line becomes a record, which the Biz saves.
	/// The fields of each column are the ones chosen in the layout; without them, the first line
	/// names them. A part that imports differently overrides CriaRegistro and GravaRegistro.
	/// </summary>
	public class RadarImportacaoReflection
	{
		readonly CampoDisponivelReflection[] camposDisponiveis;
		readonly string tipoObjeto;
		readonly string tipoBiz;

		/// <param name="camposDisponiveis">The fields the file may carry.</param>
		/// <param name="tipoObjeto">The record type ("Tipo, Assembly" outside WK).</param>
		/// <param name="tipoBiz">The Biz that saves (ISupportImportacao, created with the open
		/// company); null: none.</param>
		public RadarImportacaoReflection(CampoDisponivelReflection[] camposDisponiveis, string tipoObjeto, string tipoBiz)
		{
			this.camposDisponiveis = camposDisponiveis;
			this.tipoObjeto = tipoObjeto;
			this.tipoBiz = tipoBiz;
		}

		protected virtual object CriaRegistro(Assembly assemblyObjeto, string tipoObjeto)
		{
			return Activator.CreateInstance(assemblyObjeto.GetType(tipoObjeto, true));
		}

		protected virtual void GravaRegistro(ISupportImportacao importacao, object registro)
		{
			importacao.Grava(registro);
		}

		/// <summary>
		/// Imports the file; returns how many records were saved. A failing line goes into the
		/// occurrences, with its number and the message, and the other lines carry on.
		/// </summary>
		public int Importa(string arquivo, FormatoImportacao formato, List<string> ocorrencias)
		{
			string[] linhas = File.ReadAllLines(arquivo, Encoding.Default);
			bool cabecalho = formato.GetItensEscolhidos() == null;
			if (linhas.Length == 0) return 0;
			CampoDisponivelReflection[] campos = !cabecalho ? camposDisponiveis : formato.Separa(linhas[0]).Select(nome =>
				camposDisponiveis.FirstOrDefault(c => c.Nome == nome) ??
				throw new ImportacaoException("O campo " + nome + " não faz parte da importação.")).ToArray();
			Type tipo = Type.GetType(tipoObjeto, true);
			ISupportImportacao biz = tipoBiz == null ? null
				: (ISupportImportacao)Activator.CreateInstance(Type.GetType(tipoBiz, true), RadarInstance.EmpresaAtual);
			int gravados = 0;
			for (int i = cabecalho ? 1 : 0; i < linhas.Length; i++)
			{
				if (linhas[i].Trim().Length == 0) continue;
				try
				{
					string[] valores = formato.Separa(linhas[i]);
					if (valores.Length != campos.Length)
						throw new ImportacaoException("a linha tem " + valores.Length + " campos, e não " + campos.Length + ".");
					object registro = CriaRegistro(tipo.Assembly, tipo.FullName);
					for (int c = 0; c < campos.Length; c++) campos[c].Grava(registro, valores[c]);
					GravaRegistro(biz, registro);
					gravados++;
				}
				catch (Exception ex)
				{
					ocorrencias.Add("Linha " + (i + 1) + ": " + (ex is TargetInvocationException ? ex.InnerException : ex).Message);
				}
			}
			return gravados;
		}
	}
}
