/*
 * Keys RescisaoComparer can sort terminations by: dismissal date or employee name.
 */
namespace WK.Radar.Folha.Biz.Comparers
{
	public enum TipoOrdenacaoRescisao
	{
		DataDemissao,
		NomeEmpregado
	}
}
