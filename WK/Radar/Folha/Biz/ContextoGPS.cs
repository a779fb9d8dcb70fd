using System;

namespace WK.Radar.Folha.Biz
{
	/// <summary>The company's rules for the social security slip (GPS).</summary>
	public sealed class ContextoGPS : IDisposable
	{
		readonly FeriadoBiz feriadoBiz;

		public ContextoGPS(AbreEmpresaResult empresa)
		{
			feriadoBiz = new FeriadoBiz(empresa);
		}

		/// <summary>
		/// The GPS due date for the competence: the 20th of the next month; when that is not a working
		/// day in the company calendar, the working day before (or after, with prorroga).
		/// </summary>
		public DateTime BuscaDataVencimentoGPS(Competencia competencia, bool prorroga)
		{
			MesAno mes = competencia.ParaMesAno().Adiciona(1);
			return feriadoBiz.GetDiaUtil(0, new DateTime(mes.Ano, mes.Mes, 20), false, !prorroga);
		}

		public void Dispose()
		{
			feriadoBiz.Dispose();
		}
	}
}
