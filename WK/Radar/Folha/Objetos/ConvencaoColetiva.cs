using System;
using System.Collections.Generic;
using System.Linq;
using WK.Radar.Objetos;

namespace WK.Radar.Folha.Objetos
{
	/// <summary>
	/// A collective agreement of the union, from its validity date, with the salary floor clauses.
	/// </summary>
	public class ConvencaoColetiva
	{
		public DateTime Vigencia { get; set; }

		public List<ClausulaPisoSalarial> PisosSalariais { get; set; } = new List<ClausulaPisoSalarial>();

		public List<ClausulaAvisoPrevio> AvisosPrevios { get; set; } = new List<ClausulaAvisoPrevio>();

		public List<ClausulaBancoDeHoras> BancosDeHoras { get; set; } = new List<ClausulaBancoDeHoras>();

		/// <summary>The clauses of the requested type (salary floor, notice, hour bank).</summary>
		public T[] GetClausulas<T>()
		{
			return PisosSalariais.Cast<object>().Concat(AvisosPrevios).Concat(BancosDeHoras).OfType<T>().ToArray();
		}

		/// <summary>
		/// The notice clauses for notice given by the employer or by the employee.
		/// </summary>
		public ClausulaAvisoPrevio[] GetClausulasAvisoPrevio(AbreEmpresaResult empresa, Funcionario funcionario, TipoAvisoPrevioClausula tipo, DateTime inicio, DateTime fim)
		{
			return AvisosPrevios.Where(c => c.TipoAvisoPrevio == tipo).ToArray();
		}

		/// <summary>Clause for advancing the 13th salary on vacation.</summary>
		public bool AdiantamentoDecimoTerceiroFerias { get; set; }

		/// <summary>
		/// The employee's salary floor in the agreement: that of their job position, otherwise the
		/// general one (position 0); null if there is none.
		/// </summary>
		public ClausulaPisoSalarial GetClausulaPisoSalarial(AbreEmpresaResult empresa, Funcionario funcionario, DateTime inicio, DateTime fim, TipoValorBase tipoValorBase)
		{
			return PisosSalariais.FirstOrDefault(p => p.IdCargo == funcionario.IdCargo) ?? PisosSalariais.FirstOrDefault(p => p.IdCargo == 0);
		}
	}
}
