namespace WK.Radar
{
	/// <summary>O usuário não tem permissão para o que pediu.</summary>
	public class WKRadarPermissaoException : WKBizException
	{
		public WKRadarPermissaoException(string mensagem) : base(mensagem) { }
	}
}
