/*
 * Employee rule that accepts only those whose IdFilial equals the branch given to the constructor.
 */
namespace WK.Radar.Objetos
{
	public class FuncionarioFiltroRegraIdFilial : IRegraFiltroFuncionario
	{
		readonly ushort idFilial;

		public FuncionarioFiltroRegraIdFilial(ushort idFilial)
		{
			this.idFilial = idFilial;
		}

		public bool Atende(Funcionario funcionario)
		{
			return funcionario.IdFilial == idFilial;
		}
	}
}
