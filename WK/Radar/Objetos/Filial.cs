namespace WK.Radar.Objetos
{
	/// <summary>Filial (estabelecimento) da empresa.</summary>
	public class Filial
	{
		public ushort Id { get; set; }
		public string Nome { get; set; }

		/// <summary>Filial desativada: os seus funcionários não entram em processos coletivos.</summary>
		public bool Inativa { get; set; }
	}
}
