using WK.Radar.Biz;
using WK.Radar.Folha.Objetos;

namespace WK.Radar.Folha.Biz
{
	/// <summary>
	/// Employee job stability in the payroll. The stability types are those of EstabilidadeBiz; the
	/// one that comes from leaves of absence is a stand-in: the employee register, which records
	/// them, is another program, and no stability comes from them.
	/// </summary>
	public class EstabilidadeFolhaBiz : EstabilidadeBiz
	{
		public EstabilidadeFolhaBiz(AbreEmpresaResult empresa) : base(empresa) { }

		/// <summary>
		/// The stabilities the employee's leaves of absence give (work accident, maternity leave). Leaves
		/// are entered in the employee register, another program that does not save them in the payroll
		/// data: no stability comes from them.
		/// </summary>
		public EstabilidadeEmpregado[] GetEstabilidadesAfastamentos(FuncionarioFolhaInformacaoAdicional informacoes)
		{
			return new EstabilidadeEmpregado[0];
		}
	}
}
