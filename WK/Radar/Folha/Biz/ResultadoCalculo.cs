using System;
using WK.Radar.Biz.Ocorrencias;
using WK.Radar.Folha.Objetos;

namespace WK.Radar.Folha.Biz
{
	/// <summary>
	/// O resultado de um cálculo: as folhas dos empregados calculados, as ocorrências e, se o
	/// cálculo falhou, o erro.
	/// </summary>
	public class ResultadoCalculo
	{
		public ResultadoCalculo(uint idCalculo, FolhaFuncionario[] folhas)
		{
			Ocorrencias = new OcorrenciaCollection();
			FolhasFuncionario = new FolhaFuncionarioCollection(folhas) { IdCalculo = idCalculo };
		}

		public OcorrenciaCollection Ocorrencias { get; private set; }

		public FolhaFuncionarioCollection FolhasFuncionario { get; private set; }

		/// <summary>O erro que parou o cálculo; null se não houve.</summary>
		public Exception CalculoException { get; set; }

		public bool OcorreuErro
		{
			get { return CalculoException != null; }
		}
	}
}
