using System;
using System.Collections.Generic;

namespace WK.Radar.Objetos
{
	/// <summary>
	/// Collective salary adjustment: on the change date, the salary of each employee in the adjustment
	/// rises by the percentage or the amount (TipoReajuste) and becomes a salary in their history. The
	/// code is the month of the change and the Id ("MMaa-PPPPPP").
	/// </summary>
	public class ReajusteSalarial : IComparable
	{
		public ReajusteSalarial()
		{
			EhReajusteColetivo = true;
			Funcionarios = new List<uint>();
		}

		public uint Id { get; set; }
		public string Codigo { get; set; }
		public DateTime Alteracao { get; set; }
		public TipoSalario TipoSalario { get; set; }
		public TipoValor TipoReajuste { get; set; }
		public decimal ValorReajuste { get; set; }

		/// <summary>The adjustment value before this edit.</summary>
		public decimal ReajusteOriginal { get; set; }

		/// <summary>The new salary is rounded to whole reais.</summary>
		public bool AplicarArredondamento { get; set; }
		public bool ManterPisoSalarial { get; set; }
		public MesAno DataBaseReajuste { get; set; }
		public ushort IdHistorico { get; set; }
		public string ComplementoHistorico { get; set; }
		public bool EhReajusteColetivo { get; set; }

		/// <summary>The Ids of the adjusted employees.</summary>
		public List<uint> Funcionarios { get; set; }

		public bool TemFuncionarios
		{
			get { return Funcionarios.Count > 0; }
		}

		public uint[] GetFuncionarios()
		{
			return Funcionarios.ToArray();
		}

		public void LimpaFuncionarios()
		{
			Funcionarios.Clear();
		}

		public void AdicionaFuncionario(uint[] ids)
		{
			foreach (uint id in ids) if (!Funcionarios.Contains(id)) Funcionarios.Add(id);
		}

		/// <summary>The same saved adjustment (same Id); a new one equals only itself.</summary>
		public override bool Equals(object obj)
		{
			ReajusteSalarial outro = obj as ReajusteSalarial;
			return outro != null && (Id == 0 ? ReferenceEquals(this, outro) : Id == outro.Id);
		}

		public override int GetHashCode()
		{
			return Id.GetHashCode();
		}

		/// <summary>By change date, then by Id.</summary>
		public int CompareTo(object obj)
		{
			ReajusteSalarial outro = (ReajusteSalarial)obj;
			int c = Alteracao.CompareTo(outro.Alteracao);
			return c != 0 ? c : Id.CompareTo(outro.Id);
		}
	}
}
