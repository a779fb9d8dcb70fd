/*
 * Identity card data: number, issuing body, state and issue date.
 */
using System;

namespace WK.Radar.Folha.Objetos
{
	public class RG
	{
		public string Numero { get; set; }
		public string OrgaoEmissor { get; set; }
		public string UF { get; set; }
		public DateTime DataEmissao { get; set; }
	}
}
