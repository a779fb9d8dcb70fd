/*
 * A read-only view of a GPS slip's thirteen amounts; GPS implements it with settable properties,
 * so readers of this interface cannot change the slip through it.
 */
namespace WK.Radar.Folha.Objetos
{
	/// <summary>The values of a social security slip (GPS).</summary>
	public interface IRelacaoGPS
	{
		decimal ValorSegurados { get; }
		decimal ValorSeguradosDiretores { get; }
		decimal ValorSeguradosContribuintes { get; }
		decimal ValorEmpresa { get; }
		decimal ValorOcorrencias { get; }
		decimal ValorSAT { get; }
		decimal ValorContribuicaoDiretores { get; }
		decimal ValorContribuicaoContribuintes { get; }
		decimal ValorContribuicaoCooperativas { get; }
		decimal ValorTerceiros { get; }
		decimal ValorSalarioFamilia { get; }
		decimal ValorLicencaMaternidade { get; }
		decimal ValorRetencaoFPAS { get; }
	}
}
