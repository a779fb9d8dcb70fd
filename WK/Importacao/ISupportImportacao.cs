namespace WK.Importacao
{
	/// <summary>A Biz que grava os registros de uma importação, com as suas regras.</summary>
	public interface ISupportImportacao
	{
		void Grava(object registro);
	}
}
