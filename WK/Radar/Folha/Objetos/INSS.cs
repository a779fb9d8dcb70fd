using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;

namespace WK.Radar.Folha.Objetos
{
	/// <summary>
	/// Tabela do INSS de uma competência, a partir da vigência: as faixas de contribuição, as do
	/// salário-família e os interstícios do contribuinte individual (cada lista em ordem), os
	/// valores de referência e os vencimentos. Duas tabelas são a mesma quando têm o mesmo Id.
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
		/// A faixa da remuneração: a primeira cujo limite a alcança; acima de todas, a última; null
		/// sem faixas.
		/// </summary>
		public AliquotaINSS GetAliquotaReferencia(decimal remuneracao)
		{
			return Aliquotas.Find(a => a.ValorLimite >= remuneracao) ?? (Aliquotas.Count == 0 ? null : Aliquotas[Aliquotas.Count - 1]);
		}

		/// <summary>Inclui (indice -1) ou troca a faixa; duas faixas não têm o mesmo limite.</summary>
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
		/// O interstício que seguiria o da classe anterior mais próxima: começa um centavo acima do
		/// salário-base final dela, com a mesma alíquota. Null se não há classe anterior ou se a
		/// classe já tem interstício.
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

		// A lista com o item incluído (indice -1) ou trocado, em ordem da chave, que não se repete.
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
