using System.Xml.Serialization;

namespace WK.Radar.Folha.Objetos
{
	/// <summary>Um sindicato da empresa; o dos empregados (SindicatoEmpregados) tem as convenções coletivas.</summary>
	[XmlInclude(typeof(SindicatoEmpregados))]
	public abstract class SindicatoBase
	{
		public ushort Id { get; set; }

		public string Nome { get; set; }

		public abstract TipoSindicato TipoSindicato { get; }
	}
}
