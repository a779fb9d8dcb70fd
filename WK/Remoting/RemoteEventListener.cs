namespace WK.Remoting
{
	/// <summary>
	/// Receives a process's events through the local handler (GetLocalRemoteEventHandler) and
	/// passes them on to the subscribers of RemoteEvent. Everything runs in this process.
	/// </summary>
	public class RemoteEventListener
	{
		public event RemoteEventHandler RemoteEvent;

		public RemoteEventHandler GetLocalRemoteEventHandler()
		{
			return (sender, e) =>
			{
				if (RemoteEvent != null) RemoteEvent(sender, e);
			};
		}
	}
}
