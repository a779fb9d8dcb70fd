namespace WK.Radar.Objetos
{
	/// <summary>
	/// An employee of a collective record and the Id of the employee's record (0: not saved yet). Two
	/// are equal when they belong to the same employee.
	/// </summary>
	public class ChaveFuncionario
	{
		public uint IdFuncionario { get; set; }

		public uint Id { get; set; }

		public override bool Equals(object obj)
		{
			ChaveFuncionario outra = obj as ChaveFuncionario;
			return outra != null && outra.IdFuncionario == IdFuncionario;
		}

		public override int GetHashCode()
		{
			return IdFuncionario.GetHashCode();
		}
	}
}
