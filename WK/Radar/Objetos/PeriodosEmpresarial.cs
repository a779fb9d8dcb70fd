namespace WK.Radar.Objetos
{
	/// <summary>
	/// Os períodos da empresa no sistema empresarial: o mês até o qual a folha já foi integrada à
	/// contabilidade (MinValue: nenhum).
	/// </summary>
	public class PeriodosEmpresarial
	{
		public MesAno MesAnoBloqueioIntegracao { get; set; }
	}
}
