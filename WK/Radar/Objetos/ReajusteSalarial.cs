using System;
using System.Collections.Generic;

namespace WK.Radar.Objetos
{
	/// <summary>
	/// Reajuste salarial coletivo: na data de alteração, o salário de cada funcionário do reajuste
	/// sobe o percentual ou o valor (TipoReajuste) e vira um salário do histórico dele. O código é
	/// o mês da alteração e o Id ("MMaa-PPPPPP").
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

		/// <summary>O valor do reajuste antes desta edição.</summary>
		public decimal ReajusteOriginal { get; set; }

		/// <summary>O novo salário é arredondado para reais inteiros.</summary>
		public bool AplicarArredondamento { get; set; }
		public bool ManterPisoSalarial { get; set; }
		public MesAno DataBaseReajuste { get; set; }
		public ushort IdHistorico { get; set; }
		public string ComplementoHistorico { get; set; }
		public bool EhReajusteColetivo { get; set; }

		/// <summary>Os Ids dos funcionários reajustados.</summary>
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

		/// <summary>O mesmo reajuste gravado (mesmo Id); um novo só é igual a si mesmo.</summary>
		public override bool Equals(object obj)
		{
			ReajusteSalarial outro = obj as ReajusteSalarial;
			return outro != null && (Id == 0 ? ReferenceEquals(this, outro) : Id == outro.Id);
		}

		public override int GetHashCode()
		{
			return Id.GetHashCode();
		}

		/// <summary>Pela data de alteração, e então pelo Id.</summary>
		public int CompareTo(object obj)
		{
			ReajusteSalarial outro = (ReajusteSalarial)obj;
			int c = Alteracao.CompareTo(outro.Alteracao);
			return c != 0 ? c : Id.CompareTo(outro.Id);
		}
	}
}
