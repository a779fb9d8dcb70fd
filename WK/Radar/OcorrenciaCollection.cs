using System;
using System.Collections.Generic;

namespace WK.Radar
{
	/// <summary>
	/// The occurrences of a process (what could not be done, and why), to show at the end.
	/// </summary>
	public class OcorrenciaCollection : List<Exception>
	{
	}
}
