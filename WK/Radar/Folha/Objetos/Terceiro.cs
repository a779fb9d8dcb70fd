/*
 * Full third-party record: registration, address, phones, birth, identity documents and contacts.
 * It accepts five registration types, where the base class accepts none.
 */
using System;
using System.Collections.Generic;
using WK.Radar.Objetos;

namespace WK.Radar.Folha.Objetos
{
	/// <summary>Third party of the company (for example, the health plan provider).</summary>
	public class Terceiro : TerceiroBase
	{
		/// <summary>
		/// One flag mask for the three work-cooperative kinds, so a single bitwise &amp; test
		/// matches any of them.
		/// </summary>
		public static TipoTerceiro TiposTerceirosCooperativasTrabalho
		{
			get { return TipoTerceiro.CooperativaTrabalho | TipoTerceiro.CooperativaTrabalhoMedico | TipoTerceiro.CooperativaTrabalhoOdontologica; }
		}

		public TipoInscricao TipoInscricao { get; set; }
		/// <summary>
		/// The registration, address, phone, fax and identity members start filled, so a new record
		/// has no nulls there.
		/// </summary>
		public string NumeroInscricao { get; set; } = string.Empty;
		public DateTime DataCEI { get; set; }
		public Endereco Endereco { get; set; } = new Endereco();
		public Telefone Telefone { get; set; } = new Telefone();
		public Telefone Fax { get; set; } = new Telefone();
		public uint IdConta { get; set; }
		public ushort CodigoRetencaoIR { get; set; }
		public DateTime Nascimento { get; set; }
		public RG RG { get; set; } = new RG();
		public RIC RIC { get; set; } = new RIC();
		public string Email { get; set; }
		public string Contato { get; set; }
		public string EmailContato { get; set; }

		/// <summary>
		/// Nenhum is included, so a third party may have no registration.
		/// </summary>
		public override IEnumerable<TipoInscricao> GetTiposInscricoes()
		{
			return new TipoInscricao[] { TipoInscricao.Nenhum, TipoInscricao.CNPJ, TipoInscricao.CPF, TipoInscricao.CEI, TipoInscricao.Outros };
		}
	}
}
