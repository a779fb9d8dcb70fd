using System;
using WK.Radar.Data;

namespace WK.Radar.Windows
{
	/// <summary>
	/// O log de processo de uma tela: o dia, a entrada e a saída, a função, o usuário, o período
	/// que os registros tratados cobrem e quantos foram incluídos, alterados e excluídos.
	/// GravaProcesso o guarda na empresa (LogProcesso.xml).
	/// </summary>
	public class RadarDataFormRegistroEditor
	{
		public uint Id { get; set; }
		public DateTime Data { get; set; }
		public DateTime HoraEntrada { get; set; }
		public DateTime HoraSaida { get; set; }

		/// <summary>A função da tela; SetProcessoFuncao a passa ao processo.</summary>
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

		/// <summary>O período do processo vai da menor à maior data tratada.</summary>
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

		/// <summary>Guarda o processo na empresa aberta; gravar de novo atualiza o mesmo registro.</summary>
		public void GravaProcesso()
		{
			if (!RadarInstance.TemEmpresaAberta) return;
			new Repositorio<RadarDataFormRegistroEditor>(RadarInstance.EmpresaAtual.Pasta, "LogProcesso").Grava(this);
		}
	}
}
