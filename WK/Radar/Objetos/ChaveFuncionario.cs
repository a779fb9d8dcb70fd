namespace WK.Radar.Objetos
{
	/// <summary>
	/// Um empregado de um registro coletivo e o Id do registro dele (0: ainda não gravado). Dois são
	/// o mesmo quando são do mesmo empregado.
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
