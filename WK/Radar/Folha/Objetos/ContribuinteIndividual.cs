/*
 * Individual contributor as a kind of Terceiro, adding personal and work data and a list of
 * dependents. The work card and the dependents list start as empty objects, so callers can fill
 * them without creating them first. GetDependentes returns a new array, so changing that array
 * leaves the list as it is.
 */
using System;
using System.Collections.Generic;
using WK.Objetos;
using WK.Radar.Objetos;

namespace WK.Radar.Folha.Objetos
{
	/// <summary>Individual contributor (self-employed person), with their dependents.</summary>
	public class ContribuinteIndividual : Terceiro
	{
		public string CPF { get; set; }
		public CarteiraTrabalho CarteiraTrabalho { get; set; } = new CarteiraTrabalho();
		public DateTime DataEmissaoCTPS { get; set; }
		public ushort IdCargo { get; set; }
		public ushort IdDepartamento { get; set; }
		public TipoSexo Sexo { get; set; }
		public TipoGrauInstrucao GrauInstrucao { get; set; }
		public TipoNacionalidade Nacionalidade { get; set; }
		public ushort CodigoCategoria { get; set; }
		public ushort CodigoOcorrencia { get; set; }
		public TipoTransportadorAutonomo TipoTransportador { get; set; }
		public List<Dependente> Dependentes { get; set; } = new List<Dependente>();

		public Dependente[] GetDependentes()
		{
			return Dependentes.ToArray();
		}

		/// <summary>
		/// Appends every given dependent without checking for duplicates; a null sequence throws.
		/// </summary>
		public void AdicionaDependente(IEnumerable<Dependente> dependentes)
		{
			Dependentes.AddRange(dependentes);
		}

		public override TipoTerceiro GetTipoTerceiro()
		{
			return TipoTerceiro.ContribuinteIndividual;
		}

		public override IEnumerable<TipoInscricao> GetTiposInscricoes()
		{
			// Only no registration or PIS are offered for this kind of third party.
			return new TipoInscricao[] { TipoInscricao.Nenhum, TipoInscricao.PIS };
		}
	}
}
