using System.Collections.Generic;
using System.Xml.Serialization;
using WK.Radar.Objetos;

namespace WK.Radar.Folha.Objetos
{
	/// <summary>
	/// O que todo registro do cadastro de terceiros tem: os grupos e os terceiros ficam numa árvore
	/// pela classificação ("01" é o grupo de "01.02"). Dois registros com o mesmo Id são o mesmo
	/// registro, mesmo que a característica (a classe) tenha mudado.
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

		/// <summary>A característica do registro; um grupo não tem.</summary>
		public virtual TipoTerceiro GetTipoTerceiro()
		{
			return TipoTerceiro.Nulo;
		}

		/// <summary>Os tipos de inscrição que o registro aceita.</summary>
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
