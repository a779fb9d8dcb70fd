using System;
using System.Collections.Generic;
using System.Linq;
using WK.Radar.Objetos;

namespace WK.Radar.Folha.Objetos
{
	/// <summary>Uma convenção coletiva do sindicato, a partir da vigência, com as cláusulas de piso salarial.</summary>
	public class ConvencaoColetiva
	{
		public DateTime Vigencia { get; set; }

		public List<ClausulaPisoSalarial> PisosSalariais { get; set; } = new List<ClausulaPisoSalarial>();

		/// <summary>
		/// O piso salarial do empregado na convenção: o do cargo dele, senão o geral (cargo 0); null se
		/// não há.
		/// </summary>
		public ClausulaPisoSalarial GetClausulaPisoSalarial(AbreEmpresaResult empresa, Funcionario funcionario, DateTime inicio, DateTime fim, TipoValorBase tipoValorBase)
		{
			return PisosSalariais.FirstOrDefault(p => p.IdCargo == funcionario.IdCargo) ?? PisosSalariais.FirstOrDefault(p => p.IdCargo == 0);
		}
	}
}
