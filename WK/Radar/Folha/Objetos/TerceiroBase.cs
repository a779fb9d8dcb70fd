using System.Collections.Generic;
using System.Xml.Serialization;
using WK.Radar.Objetos;

namespace WK.Radar.Folha.Objetos
{
	/// <summary>
	/// What every record of the third-party register has: groups and third parties form a tree by
	/// classification ("01" is the group of "01.02"). Two records with the same Id are the same
	/// record, even if the kind (the class) has changed.
	/// </summary>
	[XmlInclude(typeof(TerceiroGrupo)), XmlInclude(typeof(Terceiro)), XmlInclude(typeof(ContribuinteIndividual))]
	[XmlInclude(typeof(PrestadorServico)), XmlInclude(typeof(PrestadorComBeneficio)), XmlInclude(typeof(Alimentacao))]
	[XmlInclude(typeof(PlanoSaude)), XmlInclude(typeof(Seguro)), XmlInclude(typeof(Transporte))]
	[XmlInclude(typeof(CooperativaTrabalho)), XmlInclude(typeof(CooperativaTrabalhoMedico))]
	[XmlInclude(typeof(CooperativaTrabalhoOdontologica)), XmlInclude(typeof(ProdutorRural))]
	[XmlInclude(typeof(InformacoesEstagio)), XmlInclude(typeof(RecursosPatrocinio))]
	public class TerceiroBase
	{
		public uint Id { get; set; }
		public ushort Codigo { get; set; }
		public string Classificacao { get; set; }
		public string Nome { get; set; }

		/// <summary>The record's kind; a group has none.</summary>
		public virtual TipoTerceiro GetTipoTerceiro()
		{
			return TipoTerceiro.Nulo;
		}

		/// <summary>The registration types the record accepts.</summary>
		public virtual IEnumerable<TipoInscricao> GetTiposInscricoes()
		{
			return new TipoInscricao[0];
		}

		public override bool Equals(object obj)
		{
			TerceiroBase outro = obj as TerceiroBase;
			if (outro == null || Id == 0 || outro.Id == 0) return ReferenceEquals(this, obj);
			return Id == outro.Id;
		}

		public override int GetHashCode()
		{
			return Id.GetHashCode();
		}
	}
}
