/*
 * Used by Salario.TipoSalario. The values follow declaration order, from Nenhum (0) to Outros
 * (12), so inserting a member shifts every later value, and each Description is the text shown for
 * it.
 */
using System.ComponentModel;

namespace WK.Radar.Objetos
{
	/// <summary>How the employee's salary is paid.</summary>
	public enum TipoSalario
	{
		[Description("Nenhum")] Nenhum,
		[Description("Mensal")] Mensal,
		[Description("Horista")] Horista,
		[Description("Tarefa")] Tarefa,
		[Description("Semanal")] Semanal,
		[Description("Quinzenal")] Quinzenal,
		[Description("Comissionado")] Comissionado,
		[Description("Comissionado Misto")] ComissionadoMisto,
		[Description("Temporário")] Temporario,
		[Description("Índice")] Indice,
		[Description("Cargo")] Cargo,
		[Description("Sem Reajuste")] SemReajuste,
		[Description("Outros")] Outros
	}
}
