/*
 * Address fields: street type and name, number, complement, district, city Id and CEP. Numero and
 * CEP are unsigned integers, so they hold digits only.
 */
using WK.Objetos;

namespace WK.Radar.Folha.Objetos
{
	public class Endereco
	{
		public TipoLogradouro TipoLogradouro { get; set; }
		public string Logradouro { get; set; }
		public ushort Numero { get; set; }
		public string Complemento { get; set; }
		public string Bairro { get; set; }
		public ushort IdCidade { get; set; }
		public uint CEP { get; set; }
	}
}
