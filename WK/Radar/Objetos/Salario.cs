using System;

namespace WK.Radar.Objetos
{
	/// <summary>
	/// A salary in the employee's history: valid from its change date until the next one's.
	/// IdReajusteSalarial is the collective adjustment that produced it (0: none).
	/// </summary>
	public class Salario
	{
		public Salario()
		{
		}

		public Salario(Salario origem)
		{
			DataAlteracao = origem.DataAlteracao;
			TipoSalario = origem.TipoSalario;
			ValorSalario = origem.ValorSalario;
			IdReajusteSalarial = origem.IdReajusteSalarial;
		}

		public DateTime DataAlteracao { get; set; }
		public TipoSalario TipoSalario { get; set; }
		public decimal ValorSalario { get; set; }
		public uint IdReajusteSalarial { get; set; }
	}
}
