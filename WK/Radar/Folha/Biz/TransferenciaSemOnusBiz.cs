using WK.Radar.Data;
using WK.Radar.Folha.Objetos;
using WK.Radar.Objetos;

namespace WK.Radar.Folha.Biz
{
	/// <summary>As transferências de empregados para outra empresa do grupo, feitas por rescisão.</summary>
	public static class TransferenciaSemOnusBiz
	{
		/// <summary>Se o empregado tem uma rescisão (não simulada) pelo motivo de transferência.</summary>
		public static bool DemissaoPorTransferencia(AbreEmpresaResult empresa, FuncionarioSimplificado funcionario)
		{
			return funcionario != null && new Repositorio<Rescisao>(empresa).Busca().Exists(r => r.IdFuncionario == funcionario.Id
				&& r.CodigoMotivo == (ushort)FolhaSeMotivoRescisao.TransferenciaEmpresa && r.TipoRescisao != TipoRescisao.Simulada);
		}
	}
}
