using System;
using System.Diagnostics;
using WK.Helpers;

namespace WK.Remoting
{
	/// <summary>Manda um evento a quem assinou RemoteEvent; a falha de um não para os outros nem o processo.</summary>
	public class RemoteEventBroadcaster
	{
		public event RemoteEventHandler RemoteEvent;

		public void SafeInvokeRemoteEvent(EventArgs e)
		{
			if (RemoteEvent == null) return;
			foreach (RemoteEventHandler tratador in RemoteEvent.GetInvocationList())
			{
				try
				{
					tratador(this, e);
				}
				catch (Exception ex)
				{
					LOGHelper.WriteEventLog(ex.Message, "RemoteEventBroadcaster", EventLogEntryType.Warning);
				}
			}
		}
	}
}
