using System.IO;
using System.Linq;
using WK.Radar.Data;

namespace WK.Radar
{
	/// <summary>
	/// Uma empresa aberta: a pasta da empresa sob a raiz de dados, com o código e o nome gravados
	/// nela (DadosEmpresa.xml).
	/// </summary>
	public class AbreEmpresaResult
	{
		internal AbreEmpresaResult(string pasta)
		{
			Pasta = pasta;
			DadosEmpresa dados = new Repositorio<DadosEmpresa>(this).Busca().FirstOrDefault() ?? new DadosEmpresa();
			Codigo = dados.Codigo;
			Empresa = string.IsNullOrEmpty(dados.Nome) ? Path.GetFileName(pasta) : dados.Nome;
		}

		/// <summary>Pasta da empresa, onde o repositório guarda um arquivo por tipo.</summary>
		public string Pasta { get; private set; }

		public ushort Codigo { get; private set; }

		/// <summary>Nome da empresa.</summary>
		public string Empresa { get; private set; }

		public override string ToString()
		{
			return Codigo + " - " + Empresa;
		}
	}
}
