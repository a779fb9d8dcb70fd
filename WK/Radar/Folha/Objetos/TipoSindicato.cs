/*
 * The union's kind; SindicatoEmpregados reports Empregado.
 */
namespace WK.Radar.Folha.Objetos
{
	public enum TipoSindicato
	{
		Empregado,
		Patronal
	}
}
