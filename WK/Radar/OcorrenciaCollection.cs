using System;
using System.Collections.Generic;

namespace WK.Radar
{
	/// <summary>As ocorrências de um processo (o que não pôde ser feito, e por quê), para mostrar ao fim.</summary>
	public class OcorrenciaCollection : List<Exception>
	{
	}
}
