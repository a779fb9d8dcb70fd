namespace WK.Remoting
{
	/// <summary>
	/// Recebe os eventos de um processo pelo tratador local (GetLocalRemoteEventHandler) e os repassa
	/// a quem assinou RemoteEvent. Tudo corre neste processo.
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
