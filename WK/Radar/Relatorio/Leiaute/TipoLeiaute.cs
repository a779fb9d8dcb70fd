namespace WK.Radar.Relatorio.Leiaute
{
	/// <summary>
	/// A layout (document) type of a module: the function that identifies it, the editor and the
	/// title.
	/// </summary>
	public class TipoLeiaute
	{
		public TipoLeiaute(Modulo modulo, string funcao, TipoModelador tipoModelador, string titulo)
		{
			Modulo = modulo;
			Funcao = funcao;
			TipoModelador = tipoModelador;
			Titulo = titulo;
		}

		public Modulo Modulo { get; private set; }
		public string Funcao { get; private set; }
		public TipoModelador TipoModelador { get; private set; }
		public string Titulo { get; private set; }

		public override string ToString()
		{
			return Titulo;
		}
	}
}
