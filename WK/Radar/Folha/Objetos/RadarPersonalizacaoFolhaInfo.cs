namespace WK.Radar.Folha.Objetos
{
	/// <summary>
	/// Stand-in for the payroll licence information, which the vendor saves for each customer:
	/// without a licence, the allowed number of employees is zero (the check always refuses).
	/// </summary>
	public class RadarPersonalizacaoFolhaInfo
	{
		public uint QuantidadeFuncionarios
		{
			get { return 0; }
		}
	}
}
