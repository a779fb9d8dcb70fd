using System;

namespace WK.Remoting
{
	/// <summary>An event from a process (the progress of a save, for example).</summary>
	public delegate void RemoteEventHandler(object sender, EventArgs e);
}
