namespace WK.Radar.Biz
{
	/// <summary>
	/// Stand-in for the link to the financial system, which settles (pays) the entries of payroll
	/// calculations. That system is not part of the program: no calculation has a settled entry.
	/// </summary>
	public class FinanceiroBiz : RadarBiz
	{
		public FinanceiroBiz(AbreEmpresaResult empresa) : base(empresa) { }

		public bool ExisteBaixaLancamento(uint idCalculo)
		{
			return false;
		}
	}
}
