/*
 * Resolves a typed code to a CodigoFPAS record from the table under Dados.Raiz, matching on
 * Codigo.
 */
using WK.Radar.Data;
using WK.Radar.Objetos;

namespace WK.Radar.Windows
{
	public class FPASTextBox : RegistroTextBox
	{
		protected override object Le(uint codigo)
		{
			return new Repositorio<CodigoFPAS>(Dados.Raiz, "CodigoFPAS").Le(c => c.Codigo == codigo);
		}

		protected override string Descricao(object registro)
		{
			return ((CodigoFPAS)registro).Descricao;
		}
	}
}
