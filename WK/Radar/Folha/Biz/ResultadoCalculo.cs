using System;
using WK.Radar.Biz.Ocorrencias;
using WK.Radar.Folha.Objetos;

namespace WK.Radar.Folha.Biz
{
	/// <summary>
	/// The result of a calculation: the sheets of the calculated employees, the occurrences and, if
	/// the calculation failed, the error.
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

		/// <summary>The error that stopped the calculation; null when there was none.</summary>
		public Exception CalculoException { get; set; }

		public bool OcorreuErro
		{
			get { return CalculoException != null; }
		}
	}
}
