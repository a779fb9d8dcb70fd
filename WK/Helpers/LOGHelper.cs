using System;
using System.Diagnostics;

namespace WK.Helpers
{
	/// <summary>
	/// The event log, written to standard error.
	/// </summary>
	public static class LOGHelper
	{
		public static void WriteEventLog(string mensagem, string origem, EventLogEntryType tipo)
		{
			Console.Error.WriteLine("{0:yyyy-MM-dd HH:mm:ss} {1} [{2}]: {3}", DateTime.Now, origem, tipo, mensagem);
		}
	}
}
