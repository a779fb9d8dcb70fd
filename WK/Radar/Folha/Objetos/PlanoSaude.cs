/*
 * A health-plan provider whose deduction pay items are kept as event ids without repeats.
 */
using System.Collections.Generic;

namespace WK.Radar.Folha.Objetos
{
	/// <summary>Health plan provider, with the pay items of the deduction.</summary>
	public class PlanoSaude : PrestadorComBeneficio
	{
		public string Cobertura { get; set; }
		public decimal ValorPlano { get; set; }
		public string RegistroANS { get; set; }
		public List<ushort> IdsEventos { get; set; } = new List<ushort>();

		public void AdicionaEvento(ushort id)
		{
			// The Contains check keeps each event id once; assigning IdsEventos directly skips it.
			if (!IdsEventos.Contains(id)) IdsEventos.Add(id);
		}

		public IEnumerable<ushort> GetIdsEventos()
		{
			return IdsEventos.ToArray();
		}

		public override TipoTerceiro GetTipoTerceiro()
		{
			return TipoTerceiro.PlanoSaude;
		}
	}
}
