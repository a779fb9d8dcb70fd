using WK.Radar.Objetos;

namespace WK.Radar.Data
{
	/// <summary>
	/// A conta de e-mail do sistema, uma para todas as empresas: InformacaoContaEMail.xml na raiz
	/// de dados.
	/// </summary>
	public class EMailDataService
	{
		public static readonly EMailDataService Instance = new EMailDataService();

		/// <summary>A conta gravada, ou null.</summary>
		public InformacaoContaEMail Le()
		{
			return new Repositorio<InformacaoContaEMail>(Dados.Raiz, typeof(InformacaoContaEMail).Name).Busca().Find(c => true);
		}
	}
}
