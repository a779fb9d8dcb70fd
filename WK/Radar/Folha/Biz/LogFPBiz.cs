using WK.Radar.Integracao.Radar;

namespace WK.Radar.Folha.Biz
{
	/// <summary>Os textos do log de auditoria dos registros da folha, em qualquer dos seus módulos.</summary>
	public static class LogFPBiz
	{
		public static string CriaMensagem(object registro, string prefixo, Modulo modulo = Modulo.Folha)
		{
			return LogDFBiz.CriaMensagem(registro, prefixo);
		}

		public static MessageDePara CriaMensagemDePara(object inicial, object editado, string prefixo, Modulo modulo = Modulo.Folha)
		{
			return LogDFBiz.CriaMensagemDePara(inicial, editado, prefixo);
		}
	}
}
