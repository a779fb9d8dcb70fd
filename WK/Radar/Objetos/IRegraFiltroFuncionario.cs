namespace WK.Radar.Objetos
{
	/// <summary>
	/// A rule that picks employees (FuncionarioBiz.Busca, SelecaoFuncionariosControl.Filtro).
	/// </summary>
	public interface IRegraFiltroFuncionario
	{
		bool Atende(Funcionario funcionario);
	}
}
