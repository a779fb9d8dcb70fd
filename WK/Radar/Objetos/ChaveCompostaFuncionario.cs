namespace WK.Radar.Objetos
{
	/// <summary>
	/// The code of an employee's record in the month: the month, the position (the record's Id) and
	/// the employee. The text is that of ChaveComposta ("MMaa-PPPPPP").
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

		/// <summary>The code of a record not saved yet.</summary>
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
