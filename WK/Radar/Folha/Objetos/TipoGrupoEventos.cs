/*
 * Event grouping: none, for averages, or for reports.
 */
namespace WK.Radar.Folha.Objetos
{
	public enum TipoGrupoEventos
	{
		Nenhum,
		Medias,
		Relatorios
	}
}
