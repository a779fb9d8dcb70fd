using System;

namespace WK.Radar.Objetos
{
	/// <summary>
	/// Um salário do histórico do funcionário: vale da data de alteração até a do seguinte.
	/// IdReajusteSalarial é o reajuste coletivo que o gerou (0: nenhum).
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
