using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml.Serialization;
using WK.Radar.Objetos;
using WK.Windows.Forms;

namespace WK.Radar.Folha.Objetos
{
	/// <summary>
	/// Loan given on the same terms to several employees (Funcionarios): each one gets their own
	/// Emprestimo, whose Id is kept in the employee's key.
	/// </summary>
	public class EmprestimoColetivo : EmprestimoBase, IComparable, ICloneable
	{
		public EmprestimoColetivo()
		{
			Codigo = new ChaveComposta();
			Funcionarios = new List<ChaveFuncionario>();
		}

		public EmprestimoColetivo(EmprestimoColetivo origem) : base(origem)
		{
			Codigo = new ChaveComposta(origem.Codigo.MesAno, origem.Codigo.Posicao);
			PeriodoPagamento = origem.PeriodoPagamento;
			Funcionarios = origem.Funcionarios.Select(f => new ChaveFuncionario { IdFuncionario = f.IdFuncionario, Id = f.Id }).ToList();
		}

		public ChaveComposta Codigo { get; set; }

		[XmlIgnore]
		public uint Id
		{
			get { return Codigo.Posicao; }
			set { Codigo.Posicao = value; }
		}

		public TipoPeriodoPagamento PeriodoPagamento { get; set; }

		public List<ChaveFuncionario> Funcionarios { get; set; }

		/// <summary>The first employee (the employee filter looks at all of them).</summary>
		[XmlIgnore]
		public uint IdFuncionario
		{
			get { return Funcionarios.Count > 0 ? Funcionarios[0].IdFuncionario : 0; }
		}

		public ChaveFuncionario[] GetFuncionarios()
		{
			return Funcionarios.ToArray();
		}

		public uint[] GetIdsFuncionarios()
		{
			return Funcionarios.Select(f => f.IdFuncionario).ToArray();
		}

		public void SetFuncionarios(ChaveFuncionario[] funcionarios)
		{
			Funcionarios = new List<ChaveFuncionario>(funcionarios);
		}

		/// <summary>The chosen employees; those already there keep the Id of their loan.</summary>
		public void SetFuncionarios(uint[] ids)
		{
			Funcionarios = ids.Select(id => Funcionarios.FirstOrDefault(f => f.IdFuncionario == id) ?? new ChaveFuncionario { IdFuncionario = id }).ToList();
		}

		public bool TemFuncionario()
		{
			return Funcionarios.Count > 0;
		}

		public bool TemFuncionario(ChaveFuncionario funcionario)
		{
			return Funcionarios.Contains(funcionario);
		}

		public void AdicionaFuncionario(ChaveFuncionario funcionario)
		{
			if (!TemFuncionario(funcionario)) Funcionarios.Add(funcionario);
		}

		public void RemoveFuncionario(ChaveFuncionario funcionario)
		{
			Funcionarios.Remove(funcionario);
		}

		/// <summary>
		/// An amount in reais is what each employee receives and pays back; a percentage depends on
		/// each one.
		/// </summary>
		protected override decimal SaldoADescontar
		{
			get { return TipoValor == TipoValor.Valor ? Valor : 0; }
		}

		public int CompareTo(object obj)
		{
			EmprestimoColetivo outro = (EmprestimoColetivo)obj;
			int mes = Codigo.MesAno.CompareTo(outro.Codigo.MesAno);
			return mes != 0 ? mes : Id.CompareTo(outro.Id);
		}

		public object Clone()
		{
			return new EmprestimoColetivo(this);
		}
	}
}
