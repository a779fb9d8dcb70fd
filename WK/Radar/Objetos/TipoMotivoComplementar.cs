using System.ComponentModel;

namespace WK.Radar.Objetos
{
	/// <summary>The reason for a supplementary termination or payroll.</summary>
	public enum TipoMotivoComplementar
	{
		[Description("(Nenhum)")]
		Nenhum,
		[Description("Complemento Normal")]
		COMPLEMENTO_NORMAL,
		[Description("Acordo Judicial")]
		ACORDO_JUDICIAL,
		[Description("Complementos de 13º Salário")]
		COMPLEMENTO_13_SALARIO
	}
}
