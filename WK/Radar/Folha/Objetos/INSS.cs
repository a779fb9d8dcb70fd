using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;

namespace WK.Radar.Folha.Objetos
{
	/// <summary>
	/// INSS table of a competence, from the validity date: the contribution brackets, the family
	/// allowance ones and the individual contributor's interstices (each list in order), the
	/// reference values and the due dates. Two tables are the same when they have the same Id.
	/// </summary>
	public class INSS
	{
		public uint Id { get; set; }
		public MesAno Competencia { get; set; }
		public DateTime Vigencia { get; set; }
		public decimal RecolhimentoMinimo { get; set; }
		public decimal SalarioBase { get; set; }
		public decimal SalarioMinimo { get; set; }
		public byte DiaVencimentoGPS { get; set; }
		public byte DiaVencimento13 { get; set; }
		public byte DiaVencimentoCarne { get; set; }
		public bool AnteciparVencimentoGPS { get; set; }
		public bool AnteciparVencimento13 { get; set; }
		public bool AnteciparVencimentoCarne { get; set; }
		public List<AliquotaINSS> Aliquotas { get; set; } = new List<AliquotaINSS>();
		public List<SalarioFamilia> SalariosFamilia { get; set; } = new List<SalarioFamilia>();
		public List<Intersticio> Intersticios { get; set; } = new List<Intersticio>();

		public AliquotaINSS[] GetAliquotas()
		{
			return Aliquotas.ToArray();
		}

		/// <summary>
		/// The remuneration's bracket: the first whose limit reaches it; above all of them, the
		/// last; null without brackets.
		/// </summary>
		public AliquotaINSS GetAliquotaReferencia(decimal remuneracao)
		{
			return Aliquotas.Find(a => a.ValorLimite >= remuneracao) ?? (Aliquotas.Count == 0 ? null : Aliquotas[Aliquotas.Count - 1]);
		}

		/// <summary>
		/// Adds (indice -1) or replaces the bracket; no two brackets have the same limit.
		/// </summary>
		public void AdicionaAliquota(int indice, AliquotaINSS aliquota)
		{
			Aliquotas = Adiciona(Aliquotas, indice, aliquota, a => a.ValorLimite,
				() => new WKBizException("Já existe uma faixa com o valor limite " + StringHelper.FormatDecimalToString(aliquota.ValorLimite) + "."));
		}

		public void RemoveAliquota(int indice)
		{
			Aliquotas.RemoveAt(indice);
		}

		public SalarioFamilia[] GetSalariosFamilia()
		{
			return SalariosFamilia.ToArray();
		}

		public void AdicionaSalarioFamilia(int indice, SalarioFamilia salarioFamilia)
		{
			SalariosFamilia = Adiciona(SalariosFamilia, indice, salarioFamilia, s => s.ValorTetoSalario,
				() => new WKConsistenciaException("Já existe uma faixa com o teto salarial " + StringHelper.FormatDecimalToString(salarioFamilia.ValorTetoSalario) + "."));
		}

		public void RemoveSalarioFamilia(int indice)
		{
			SalariosFamilia.RemoveAt(indice);
		}

		public Intersticio[] GetIntersticios()
		{
			return Intersticios.ToArray();
		}

		public void AdicionaIntersticio(int indice, Intersticio intersticio)
		{
			Intersticios = Adiciona(Intersticios, indice, intersticio, i => i.ClasseInicial,
				() => new WKBizException("Já existe um interstício a partir da classe " + intersticio.ClasseInicial + "."));
		}

		public void RemoveIntersticio(int indice)
		{
			Intersticios.RemoveAt(indice);
		}

		/// <summary>
		/// The interstice that would follow the one of the nearest lower class: it starts one cent
		/// above that class's final base salary, with the same rate. Null if there is no lower
		/// class or if the class already has an interstice.
		/// </summary>
		public Intersticio GeraProximoIntersticio(ushort classe)
		{
			Intersticio anterior = null;
			foreach (Intersticio i in Intersticios)
			{
				if (i.ClasseInicial == classe) return null;
				if (i.ClasseInicial < classe) anterior = i;
			}
			if (anterior == null) return null;
			decimal salario = anterior.SalarioBaseFinal + 0.01m;
			return new Intersticio
			{
				ClasseInicial = classe, SalarioBaseInicial = salario, Percentual = anterior.Percentual,
				ContribuicaoInicial = Math.Round(salario * anterior.Percentual / 100, 2)
			};
		}

		// The list with the item added (indice -1) or replaced, in key order; keys must not repeat.
		static List<T> Adiciona<T>(List<T> itens, int indice, T item, Func<T, decimal> chave, Func<Exception> repetida)
		{
			List<T> novos = new List<T>(itens);
			if (indice != -1) novos.RemoveAt(indice);
			if (novos.Exists(i => chave(i) == chave(item))) throw repetida();
			novos.Add(item);
			novos.Sort((a, b) => chave(a).CompareTo(chave(b)));
			return novos;
		}

		public override bool Equals(object obj)
		{
			INSS outra = obj as INSS;
			return outra != null && (Id == 0 ? ReferenceEquals(this, outra) : Id == outra.Id);
		}

		public override int GetHashCode()
		{
			return Id == 0 ? RuntimeHelpers.GetHashCode(this) : (int)Id;
		}
	}
}
