using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;

namespace WK.Radar.Folha.Objetos
{
	/// <summary>
	/// IRRF table of a competence, from the validity date: the deductions, the withholding limits,
	/// the tax brackets and the profit-sharing ones, and the DARF due date. Two tables are the same
	/// when they have the same Id.
	/// </summary>
	public class IRRF
	{
		/// <summary>The brackets of an IR table, ordered by limit value.</summary>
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
