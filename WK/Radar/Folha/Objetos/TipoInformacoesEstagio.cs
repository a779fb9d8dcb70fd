/*
 * Internship information source: teaching institution or integration agent.
 */
namespace WK.Radar.Folha.Objetos
{
	public enum TipoInformacoesEstagio
	{
		InstituicaoEnsino,
		AgenteIntegracao
	}
}
