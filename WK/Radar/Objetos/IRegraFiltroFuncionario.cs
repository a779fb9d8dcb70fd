namespace WK.Radar.Objetos
{
	/// <summary>Uma regra que escolhe funcionários (FuncionarioBiz.Busca, SelecaoFuncionariosControl.Filtro).</summary>
	public interface IRegraFiltroFuncionario
	{
		bool Atende(Funcionario funcionario);
	}
}
