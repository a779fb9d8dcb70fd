using System;
using System.Collections.Generic;
using System.Linq;

namespace WK.Radar.Folha.Objetos
{
	/// <summary>
	/// Um período de férias do funcionário: aquisição, concessão e situação, os gozos (cálculos) já
	/// definidos nele e os afastamentos que caíram na aquisição.
	/// </summary>
	public class Ferias
	{
		public uint IdFuncionario { get; set; }
		public DateTime InicioAquisicao { get; set; }
		public DateTime TerminoAquisicao { get; set; }
		public DateTime InicioConcessao { get; set; }
		public DateTime TerminoConcessao { get; set; }
		public SituacaoFerias SituacaoFerias { get; set; }

		/// <summary>Dias gozados fora dos cálculos (informados à mão na situação).</summary>
		public decimal NumeroDiasBaixaComposicao { get; set; }

		public List<CalculoFerias> Calculos { get; set; } = new List<CalculoFerias>();
		public List<HistoricoAfastamento> Afastamentos { get; set; } = new List<HistoricoAfastamento>();

		/// <summary>Os gozos do período, pela data; sem incluirSimulados, só os efetivos.</summary>
		public CalculoFerias[] GetCalculosFerias(bool incluirSimulados)
		{
			return Calculos.Where(c => incluirSimulados || !c.Simulado).ToArray();
		}

		public IEnumerable<CalculoFerias> GetCalculosFerias()
		{
			return Calculos;
		}

		/// <summary>Se há gozo já calculado (pago) no período.</summary>
		public bool TemCalculosFerias(bool incluirSimulados)
		{
			return GetCalculosFerias(incluirSimulados).Any(c => c.IdCalculo != 0);
		}

		/// <summary>
		/// Põe o gozo no período: troca o de mesmo Indice ou, novo (Indice 0), o acrescenta com o
		/// Indice seguinte; os gozos ficam pela data de início.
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

		/// <summary>Tira o gozo; o que veio de férias coletivas só sai com elas.</summary>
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
