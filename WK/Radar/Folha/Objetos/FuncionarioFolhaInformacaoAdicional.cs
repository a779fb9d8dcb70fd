namespace WK.Radar.Folha.Objetos
{
	/// <summary>
	/// Informações do funcionário para a folha de pagamento.
	/// </summary>
	public class FuncionarioFolhaInformacaoAdicional
	{
	}
}
