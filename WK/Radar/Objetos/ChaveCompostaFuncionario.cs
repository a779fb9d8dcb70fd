namespace WK.Radar.Objetos
{
	/// <summary>
	/// O código de um registro de um empregado no mês: o mês, a posição (o Id do registro) e o
	/// empregado. O texto é o da ChaveComposta ("MMaa-PPPPPP").
	/// </summary>
	public class ChaveCompostaFuncionario : ChaveComposta
	{
		public ChaveCompostaFuncionario()
		{
		}

		public ChaveCompostaFuncionario(MesAno mesAno, uint idFuncionario, uint id) : base(mesAno, id)
		{
			IdFuncionario = idFuncionario;
		}

		/// <summary>O código de um registro ainda não gravado.</summary>
		public static ChaveCompostaFuncionario MinValue
		{
			get { return new ChaveCompostaFuncionario(); }
		}

		public uint IdFuncionario { get; set; }

		public override bool Equals(object obj)
		{
			ChaveCompostaFuncionario outra = obj as ChaveCompostaFuncionario;
			return outra != null && base.Equals(obj) && outra.IdFuncionario == IdFuncionario;
		}

		public override int GetHashCode()
		{
			return base.GetHashCode() * 31 + (int)IdFuncionario;
		}
	}
}
