/*
 * Work card data: number, series and state; only Serie starts empty.
 */
namespace WK.Radar.Folha.Objetos
{
	public class CarteiraTrabalho
	{
		public string Numero { get; set; }
		public string Serie { get; set; } = string.Empty;
		public string UF { get; set; }
	}
}
