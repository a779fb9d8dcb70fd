using System;

namespace WK.Radar.Objetos
{
	/// <summary>
	/// What lists and grids show of the employee; the full Funcionario derives from it.
	/// </summary>
	public class FuncionarioSimplificado
	{
		public FuncionarioSimplificado()
		{
		}

		public FuncionarioSimplificado(Funcionario funcionario)
		{
			Id = funcionario.Id;
			Codigo = funcionario.Codigo;
			Nome = funcionario.Nome;
			IdCargo = funcionario.IdCargo;
			IdFilial = funcionario.IdFilial;
			IdDepartamento = funcionario.IdDepartamento;
			DataAdmissao = funcionario.DataAdmissao;
			DataDemissao = funcionario.DataDemissao;
		}

		public uint Id { get; set; }
		public uint Codigo { get; set; }
		public string Nome { get; set; }
		public ushort IdCargo { get; set; }
		public ushort IdFilial { get; set; }
		public ushort IdDepartamento { get; set; }
		public DateTime DataAdmissao { get; set; }
		public DateTime DataDemissao { get; set; }

		/// <summary>Dismissed when the dismissal date is today or earlier.</summary>
		public bool EstaDemitido()
		{
			return EstaDemitido(DateTime.Today);
		}

		/// <summary>Dismissed when the dismissal date is the given date or earlier.</summary>
		public bool EstaDemitido(DateTime data)
		{
			return DataDemissao != DateTime.MinValue && DataDemissao <= data;
		}

		/// <summary>
		/// Whether the employee had already left (dismissed or transferred) by the date.
		/// </summary>
		public bool FoiTransferido(DateTime data)
		{
			return EstaDemitido(data);
		}
	}
}
