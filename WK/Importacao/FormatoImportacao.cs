using System.Collections.Generic;
using System.Linq;
using WK.Radar.Data;

namespace WK.Importacao
{
	/// <summary>
	/// Import and export layout, saved in the data root (shared by all companies): the function
	/// that imports or exports, the field separator, the character that encloses each field ('\0' =
	/// none) and the chosen fields, in the order of the file's columns.
	/// </summary>
	public class FormatoImportacao
	{
		public FormatoImportacao()
		{
			CaractereSeparador = ';';
		}

		public uint Id { get; set; }
		public string Nome { get; set; }
		public string Funcao { get; set; }
		public char CaractereSeparador { get; set; }
		public char CaractereAgrupador { get; set; }
		public bool CamposSeparadorPorTamanho { get; set; }
		public bool ConsiderarGruposEmUmaLinha { get; set; }
		public string[] ItensEscolhidos { get; set; }

		/// <summary>The saved layouts.</summary>
		public static List<FormatoImportacao> Busca()
		{
			return new Repositorio<FormatoImportacao>(Dados.Raiz, "FormatoImportacao").Busca();
		}

		/// <summary>The chosen fields; null in an old layout, which does not choose them.</summary>
		public string[] GetItensEscolhidos()
		{
			return ItensEscolhidos;
		}

		/// <summary>
		/// How many fields the group's line has: the layouts here have a single group, with the
		/// chosen fields.
		/// </summary>
		public int GetQuantidadeDeCamposPorLinha(string grupo)
		{
			return ItensEscolhidos.Length;
		}

		/// <summary>
		/// What closes a field and opens the next: the encloser and the separator ("\";").
		/// </summary>
		public string CaractereAgrupadorComSeparador
		{
			get { return (CaractereAgrupador == '\0' ? "" : CaractereAgrupador.ToString()) + CaractereSeparador; }
		}

		/// <summary>The line's fields, without the encloser.</summary>
		public string[] Separa(string linha)
		{
			return linha.Split(CaractereSeparador).Select(c => CaractereAgrupador == '\0' ? c : c.Trim(CaractereAgrupador)).ToArray();
		}

		/// <summary>The line of the fields, each one between enclosers.</summary>
		public string Junta(IEnumerable<string> campos)
		{
			string agrupador = CaractereAgrupador == '\0' ? "" : CaractereAgrupador.ToString();
			return string.Join(CaractereSeparador.ToString(), campos.Select(c => agrupador + c + agrupador));
		}

		public override string ToString()
		{
			return Nome;
		}
	}
}
