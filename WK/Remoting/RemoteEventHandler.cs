using System;

namespace WK.Remoting
{
	/// <summary>Um evento de um processo (o andamento de uma gravação, por exemplo).</summary>
	public delegate void RemoteEventHandler(object sender, EventArgs e);
}
