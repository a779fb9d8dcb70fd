namespace WK.Radar.Biz
{
	/// <summary>
	/// Substituto da ligação com o sistema financeiro, que baixa (paga) os lançamentos dos cálculos da
	/// folha. Esse sistema não faz parte do programa: nenhum cálculo tem lançamento baixado.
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
