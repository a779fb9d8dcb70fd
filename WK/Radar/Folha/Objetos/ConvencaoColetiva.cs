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

		public List<ClausulaAvisoPrevio> AvisosPrevios { get; set; } = new List<ClausulaAvisoPrevio>();

		public List<ClausulaBancoDeHoras> BancosDeHoras { get; set; } = new List<ClausulaBancoDeHoras>();

		/// <summary>As cláusulas do tipo pedido (piso salarial, aviso prévio, banco de horas).</summary>
		public T[] GetClausulas<T>()
		{
			return PisosSalariais.Cast<object>().Concat(AvisosPrevios).Concat(BancosDeHoras).OfType<T>().ToArray();
		}

		/// <summary>As cláusulas de aviso prévio dado pelo empregador ou pelo empregado.</summary>
		public ClausulaAvisoPrevio[] GetClausulasAvisoPrevio(AbreEmpresaResult empresa, Funcionario funcionario, TipoAvisoPrevioClausula tipo, DateTime inicio, DateTime fim)
		{
			return AvisosPrevios.Where(c => c.TipoAvisoPrevio == tipo).ToArray();
		}

		/// <summary>Cláusula do adiantamento do 13º salário por ocasião das férias.</summary>
		public bool AdiantamentoDecimoTerceiroFerias { get; set; }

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
