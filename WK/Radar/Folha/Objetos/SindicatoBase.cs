using System.Xml.Serialization;

namespace WK.Radar.Folha.Objetos
{
	/// <summary>
	/// A company union; the employees' one (SindicatoEmpregados) holds the collective agreements.
	/// </summary>
	[XmlInclude(typeof(SindicatoEmpregados))]
	public abstract class SindicatoBase
	{
		public ushort Id { get; set; }

		public string Nome { get; set; }

		public abstract TipoSindicato TipoSindicato { get; }
	}
}
