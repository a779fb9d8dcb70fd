using WK.Radar.Objetos;

namespace WK.Radar.Folha.Objetos
{
	/// <summary>The payroll's employees: all of them, dismissed ones included.</summary>
	public class FuncionarioFolhaFiltro : FuncionarioFiltro
	{
	}
}
