namespace WK.Importacao
{
	/// <summary>The Biz that saves an import's records, with its own rules.</summary>
	public interface ISupportImportacao
	{
		void Grava(object registro);
	}
}
