/*
 * Records notices for expiring items. It loads the notices already stored for the company, groups
 * the incoming findings by type, and has AvisoXmlFactory build notices for each group. It then
 * writes only those notices that are not yet stored. Because of this, running the service again
 * with the same findings stores nothing new, as long as AvisoVencimento equality matches stored
 * notices to rebuilt ones.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using FPService.Dominio;
using FPService.Factories;
using FPService.Interfaces;
using WK.Radar;
using WK.Radar.Folha.Data;
using WK.Radar.Folha.Objetos;

namespace FPService.Servicos {
	public class AvisadorVencimentosXml : IAvisadorVencimentos {
		private readonly AbreEmpresaResult empresa;
		private readonly AvisoVencimentosDataService avisoVencimentosDataService;

		public AvisadorVencimentosXml(AbreEmpresaResult empresa, AvisoVencimentosDataService avisoVencimentosDataService) {
			this.empresa = empresa;
			this.avisoVencimentosDataService = avisoVencimentosDataService;
		}

		public void Avisar(IList<Ocorrencia> ocorrencias) {
			// Loads the notices already stored, so that they can be left out below.
			var avisosTotais = avisoVencimentosDataService.Busca(empresa);
			var ocorrenciasPorTipo = ocorrencias.GroupBy(x => x.TipoOcorrenciaVencimento);

			var avisosNovos = MontaAvisos(ocorrenciasPorTipo);
			//pega apenas os avisos que não estão no banco
			var avisosParaGravar = avisosNovos.Except(avisosTotais).ToList();

			// An exception from Grava ends the loop and is not passed on to the caller. Notices
			// after the failing one are not written in this call.
			try {
				foreach (var avisoVencimento in avisosParaGravar) {
					avisoVencimentosDataService.Grava(empresa, avisoVencimento);
				}
			} catch (Exception) {			
			}

		}

		/// <summary>
		/// Calls the factory once per type group and joins the results into one list.
		/// </summary>
		private static IEnumerable<AvisoVencimento> MontaAvisos(IEnumerable<IGrouping<TipoOcorrenciaVencimento, Ocorrencia>> ocorrenciasPorTipo) {
			var avisos = new List<AvisoVencimento>();

			foreach (var agrupamentoOcorrencias in ocorrenciasPorTipo) {

				var tipo = agrupamentoOcorrencias.Key;
				var ocorrencias = agrupamentoOcorrencias.ToList();

				avisos.AddRange(AvisoXmlFactory.MontarAvisos(tipo, ocorrencias));
			}

			return avisos;
		}
	}
}
