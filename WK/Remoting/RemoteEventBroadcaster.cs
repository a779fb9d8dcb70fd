using System;
using System.Diagnostics;
using WK.Helpers;

namespace WK.Remoting
{
	/// <summary>
	/// Sends an event to each subscriber of RemoteEvent; one that fails stops neither the others
	/// nor the process.
	/// </summary>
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
