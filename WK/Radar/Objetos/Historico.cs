namespace WK.Radar.Objetos
{
	/// <summary>
	/// Texto padrão de um lançamento; um '*' na descrição é completado pelo complemento de cada
	/// lançamento. O código é o número (Id); o módulo é o grupo a que pertence.
	/// </summary>
	public class Historico
	{
		public ushort Id { get; set; }

		public string Codigo
		{
			get { return Id.ToString(); }
		}

		public string Descricao { get; set; }
		public Modulo Modulo { get; set; }
	}
}
