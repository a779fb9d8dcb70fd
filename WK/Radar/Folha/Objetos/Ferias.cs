using System;
using System.Collections.Generic;
using System.Linq;

namespace WK.Radar.Folha.Objetos
{
	/// <summary>
	/// A vacation period of the employee: accrual, grant and status, the leaves (calculations)
	/// already set in it and the absences that fell in the accrual.
	/// </summary>
	public class Ferias
	{
		public uint IdFuncionario { get; set; }
		public DateTime InicioAquisicao { get; set; }
		public DateTime TerminoAquisicao { get; set; }
		public DateTime InicioConcessao { get; set; }
		public DateTime TerminoConcessao { get; set; }
		public SituacaoFerias SituacaoFerias { get; set; }

		/// <summary>Days taken outside the calculations (entered by hand in the status).</summary>
		public decimal NumeroDiasBaixaComposicao { get; set; }

		public List<CalculoFerias> Calculos { get; set; } = new List<CalculoFerias>();
		public List<HistoricoAfastamento> Afastamentos { get; set; } = new List<HistoricoAfastamento>();

		/// <summary>
		/// The period's leaves, by date; without incluirSimulados, only the actual ones.
		/// </summary>
		public CalculoFerias[] GetCalculosFerias(bool incluirSimulados)
		{
			return Calculos.Where(c => incluirSimulados || !c.Simulado).ToArray();
		}

		public IEnumerable<CalculoFerias> GetCalculosFerias()
		{
			return Calculos;
		}

		/// <summary>Whether a leave in the period has already been calculated (paid).</summary>
		public bool TemCalculosFerias(bool incluirSimulados)
		{
			return GetCalculosFerias(incluirSimulados).Any(c => c.IdCalculo != 0);
		}

		/// <summary>
		/// Puts the leave in the period: replaces the one with the same Indice or, when new
		/// (Indice 0), adds it with the next Indice; the leaves stay ordered by start date.
		/// </summary>
		public void AdicionaCalculoFerias(int indice, CalculoFerias calculo)
		{
			int posicao = Calculos.FindIndex(c => calculo.Indice != 0 && c.Indice == calculo.Indice);
			if (posicao != -1)
				Calculos[posicao] = calculo;
			else
			{
				calculo.Indice = Calculos.Count == 0 ? 1 : Calculos.Max(c => c.Indice) + 1;
				Calculos.Insert(Math.Max(0, Math.Min(indice, Calculos.Count)), calculo);
			}
			Calculos = Calculos.OrderBy(c => c.DataInicio == DateTime.MinValue ? c.DataInicioAbonoPecuniario : c.DataInicio).ToList();
		}

		/// <summary>
		/// Removes the leave; one that came from a collective vacation only goes with it.
		/// </summary>
		public void RemoveCalculoFerias(CalculoFerias calculo)
		{
			CalculoFerias existente = Calculos.Find(c => c.Indice == calculo.Indice);
			if (existente == null) return;
			if (existente.IdFeriasColetivas != 0 && calculo.IdFeriasColetivas == 0)
				throw new WKConsistenciaException("O período de férias coletivas só pode ser removido nas férias coletivas.");
			Calculos.Remove(existente);
		}

		public bool TemHistoricosAfastamentos()
		{
			return Afastamentos.Count > 0;
		}

		public HistoricoAfastamento[] GetHistoricosAfastamentos()
		{
			return Afastamentos.ToArray();
		}
	}
}
