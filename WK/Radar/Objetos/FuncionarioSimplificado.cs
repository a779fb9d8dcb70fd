using System;

namespace WK.Radar.Objetos
{
	/// <summary>
	/// O que as listas e grades mostram do funcionário; o Funcionario completo deriva dele.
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

		/// <summary>Demitido quando a data de demissão é hoje ou antes.</summary>
		public bool EstaDemitido()
		{
			return EstaDemitido(DateTime.Today);
		}

		/// <summary>Demitido quando a data de demissão é a data indicada ou antes.</summary>
		public bool EstaDemitido(DateTime data)
		{
			return DataDemissao != DateTime.MinValue && DataDemissao <= data;
		}

		/// <summary>Se já tinha saído da empresa (demitido ou transferido) na data.</summary>
		public bool FoiTransferido(DateTime data)
		{
			return EstaDemitido(data);
		}
	}
}
