using System;
using WK.Radar.Data;

namespace WK.Radar.Windows
{
	/// <summary>
	/// A screen's process log: the day, the entry and exit times, the function, the user, the period
	/// the handled records cover and how many were added, changed and deleted. GravaProcesso keeps
	/// it in the company (LogProcesso.xml).
	/// </summary>
	public class RadarDataFormRegistroEditor
	{
		public uint Id { get; set; }
		public DateTime Data { get; set; }
		public DateTime HoraEntrada { get; set; }
		public DateTime HoraSaida { get; set; }

		/// <summary>The screen's function; SetProcessoFuncao passes it to the process.</summary>
		public byte Funcao { get; set; }

		public byte FuncaoProcesso { get; set; }
		public ushort Usuario { get; set; }
		public DateTime DataInicialProcesso { get; set; }
		public DateTime DataFinalProcesso { get; set; }
		public int QtdInclusoes { get; set; }
		public int QtdAlteracoes { get; set; }
		public int QtdExclusoes { get; set; }

		public void SetNuloContadores()
		{
			QtdInclusoes = QtdAlteracoes = QtdExclusoes = 0;
		}

		public void SetProcessoData(DateTime data)
		{
			Data = data;
		}

		public void SetProcessoHoraEntrada(DateTime hora)
		{
			HoraEntrada = hora;
		}

		public void SetProcessoHoraSaida(DateTime hora)
		{
			HoraSaida = hora;
		}

		public void SetProcessoFuncao()
		{
			FuncaoProcesso = Funcao;
		}

		public void SetProcessoUsuario(ushort usuario)
		{
			Usuario = usuario;
		}

		/// <summary>The process period runs from the earliest to the latest date handled.</summary>
		public void SetProcessoDataInicialProcesso(DateTime data)
		{
			if (DataInicialProcesso == DateTime.MinValue || data < DataInicialProcesso) DataInicialProcesso = data;
		}

		public void SetProcessoDataFinalProcesso(DateTime data)
		{
			if (data > DataFinalProcesso) DataFinalProcesso = data;
		}

		public void IncrementaQtdInclusoes()
		{
			QtdInclusoes++;
		}

		public void IncrementaQtdAlteracoes()
		{
			QtdAlteracoes++;
		}

		public void IncrementaQtdExclusoes()
		{
			QtdExclusoes++;
		}

		/// <summary>Saves to the open company; saving again updates the same record.</summary>
		public void GravaProcesso()
		{
			if (!RadarInstance.TemEmpresaAberta) return;
			new Repositorio<RadarDataFormRegistroEditor>(RadarInstance.EmpresaAtual.Pasta, "LogProcesso").Grava(this);
		}
	}
}
