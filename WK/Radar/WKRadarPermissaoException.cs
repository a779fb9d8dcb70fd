namespace WK.Radar
{
	/// <summary>The user has no permission for what was requested.</summary>
	public class WKRadarPermissaoException : WKBizException
	{
		public WKRadarPermissaoException(string mensagem) : base(mensagem) { }
	}
}
