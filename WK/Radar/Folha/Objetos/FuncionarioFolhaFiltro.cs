using WK.Radar.Objetos;

namespace WK.Radar.Folha.Objetos
{
	/// <summary>Os funcionários da folha: todos, demitidos inclusive.</summary>
	public class FuncionarioFolhaFiltro : FuncionarioFiltro
	{
	}
}
