using WK.Radar.Data;
using WK.Radar.Folha.Objetos;
using WK.Radar.Objetos;

namespace WK.Radar.Folha.Biz
{
	/// <summary>Transfers of employees to another company of the group, made by a termination.</summary>
	public static class TransferenciaSemOnusBiz
	{
		/// <summary>Whether the employee has a (non-simulated) termination with the transfer reason.</summary>
		public static bool DemissaoPorTransferencia(AbreEmpresaResult empresa, FuncionarioSimplificado funcionario)
		{
			return funcionario != null && new Repositorio<Rescisao>(empresa).Busca().Exists(r => r.IdFuncionario == funcionario.Id
				&& r.CodigoMotivo == (ushort)FolhaSeMotivoRescisao.TransferenciaEmpresa && r.TipoRescisao != TipoRescisao.Simulada);
		}
	}
}
