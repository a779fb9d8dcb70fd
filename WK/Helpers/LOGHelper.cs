using System;
using System.Diagnostics;

namespace WK.Helpers
{
	/// <summary>
	/// O registro de eventos: escrito na saída de erros.
	/// </summary>
	public static class LOGHelper
	{
		public static void WriteEventLog(string mensagem, string origem, EventLogEntryType tipo)
		{
			Console.Error.WriteLine("{0:yyyy-MM-dd HH:mm:ss} {1} [{2}]: {3}", DateTime.Now, origem, tipo, mensagem);
		}
	}
}
