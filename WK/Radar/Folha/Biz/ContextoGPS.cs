using System;

namespace WK.Radar.Folha.Biz
{
	/// <summary>As regras da guia da previdência (GPS) da empresa.</summary>
	public sealed class ContextoGPS : IDisposable
	{
		readonly FeriadoBiz feriadoBiz;

		public ContextoGPS(AbreEmpresaResult empresa)
		{
			feriadoBiz = new FeriadoBiz(empresa);
		}

		/// <summary>
		/// O vencimento da GPS da competência: o dia 20 do mês seguinte; se não é dia útil no
		/// calendário da empresa, o dia útil anterior (ou o seguinte, com prorroga).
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
