using WK.Radar.Objetos;

namespace WK.Radar.Data
{
	/// <summary>
	/// The system's e-mail account, one for all companies: InformacaoContaEMail.xml in the data
	/// root.
	/// </summary>
	public class EMailDataService
	{
		public static readonly EMailDataService Instance = new EMailDataService();

		/// <summary>The saved account, or null.</summary>
		public InformacaoContaEMail Le()
		{
			return new Repositorio<InformacaoContaEMail>(Dados.Raiz, typeof(InformacaoContaEMail).Name).Busca().Find(c => true);
		}
	}
}
