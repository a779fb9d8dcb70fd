using System.Collections.Generic;
using System.Linq;
using WK.Radar.Data;

namespace WK.Importacao
{
	/// <summary>
	/// Leiaute de importação e exportação, gravado na raiz de dados (comum às empresas): a função
	/// que importa ou exporta, o separador dos campos, o caractere que agrupa cada campo ('\0' =
	/// nenhum) e os campos escolhidos, na ordem das colunas do arquivo.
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

		/// <summary>Os leiautes gravados.</summary>
		public static List<FormatoImportacao> Busca()
		{
			return new Repositorio<FormatoImportacao>(Dados.Raiz, "FormatoImportacao").Busca();
		}

		/// <summary>Os campos escolhidos; null no leiaute antigo, que não os escolhe.</summary>
		public string[] GetItensEscolhidos()
		{
			return ItensEscolhidos;
		}

		/// <summary>
		/// Quantos campos tem a linha do grupo: os leiautes daqui têm um só grupo, com os campos
		/// escolhidos.
		/// </summary>
		public int GetQuantidadeDeCamposPorLinha(string grupo)
		{
			return ItensEscolhidos.Length;
		}

		/// <summary>O que fecha um campo e abre o seguinte: o agrupador e o separador ("\";").</summary>
		public string CaractereAgrupadorComSeparador
		{
			get { return (CaractereAgrupador == '\0' ? "" : CaractereAgrupador.ToString()) + CaractereSeparador; }
		}

		/// <summary>Os campos da linha, sem o agrupador.</summary>
		public string[] Separa(string linha)
		{
			return linha.Split(CaractereSeparador).Select(c => CaractereAgrupador == '\0' ? c : c.Trim(CaractereAgrupador)).ToArray();
		}

		/// <summary>A linha dos campos, cada um entre agrupadores.</summary>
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
