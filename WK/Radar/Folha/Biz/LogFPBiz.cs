using WK.Radar.Integracao.Radar;

namespace WK.Radar.Folha.Biz
{
	/// <summary>The audit log texts for payroll records, in any of the payroll modules.</summary>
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
