using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;

namespace WK.Radar.Folha.Objetos
{
	/// <summary>
	/// Tabela do IRRF de uma competência, a partir da vigência: as deduções, os limites de
	/// recolhimento, as faixas do imposto e as da participação nos lucros, e o vencimento do DARF.
	/// Duas tabelas são a mesma quando têm o mesmo Id.
	/// </summary>
	public class IRRF
	{
		/// <summary>As faixas de uma tabela do IR, em ordem do valor limite.</summary>
		public class AliquotasIRRF
		{
			public AliquotasIRRF() { }

			public AliquotasIRRF(AliquotasIRRF aliquotas)
			{
				Aliquotas = new List<AliquotaIR>(aliquotas.Aliquotas);
			}

			public List<AliquotaIR> Aliquotas { get; set; } = new List<AliquotaIR>();

			public AliquotaIR[] GetAliquotas()
			{
				return Aliquotas.ToArray();
			}

			public void SetAliquotas(AliquotaIR[] aliquotas)
			{
				Aliquotas = new List<AliquotaIR>(aliquotas);
				Aliquotas.Sort((a, b) => a.ValorLimite.CompareTo(b.ValorLimite));
			}
		}

		public uint Id { get; set; }
		public MesAno Competencia { get; set; }
		public DateTime Vigencia { get; set; }
		public decimal DeducaoDependente { get; set; }
		public decimal DeducaoAposentado65anos { get; set; }
		public decimal DescontoMinimo { get; set; }
		public decimal DescontoMinimo13 { get; set; }
		public byte DecendioVencimento { get; set; }
		public bool AnteciparVencimento { get; set; } = true;
		public AliquotasIRRF AliquotasIR { get; set; } = new AliquotasIRRF();
		public AliquotasIRRF AliquotasPLR { get; set; } = new AliquotasIRRF();

		public override bool Equals(object obj)
		{
			IRRF outra = obj as IRRF;
			return outra != null && (Id == 0 ? ReferenceEquals(this, outra) : Id == outra.Id);
		}

		public override int GetHashCode()
		{
			return Id == 0 ? RuntimeHelpers.GetHashCode(this) : (int)Id;
		}
	}
}
