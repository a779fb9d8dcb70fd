namespace WK.Radar.Folha.Objetos
{
	public class CarteiraTrabalho
	{
		public string Numero { get; set; }
		public string Serie { get; set; }
		public string UF { get; set; }
	}
}
