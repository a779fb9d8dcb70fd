/*
 * Accepts a GPS payment code, reads the matching CodigoPagamentoGPS from the data root and shows
 * its Descricao.
 */
using WK.Radar.Data;
using WK.Radar.Objetos;

namespace WK.Radar.Windows
{
	public class PagamentoGPSTextBox : RegistroTextBox
	{
		protected override object Le(uint codigo)
		{
			return new Repositorio<CodigoPagamentoGPS>(Dados.Raiz, "CodigoPagamentoGPS").Le(c => c.Codigo == codigo);
		}

		protected override string Descricao(object registro)
		{
			return ((CodigoPagamentoGPS)registro).Descricao;
		}
	}
}
