using System.IO;
using System.Linq;
using WK.Radar.Data;
using WK.Radar.Objetos;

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

		/// <summary>
		/// Abre sem telas a empresa do código, para o usuário. O acesso não é reconstruído: nem o
		/// usuário, nem o limite de opções, nem o último argumento restringem o que se abre.
		/// </summary>
		public AbreEmpresaResult(string codigo, ushort usuario, int limiteOpcoes, bool exclusivo)
			: this(PastaDoCodigo(codigo)) { }

		static string PastaDoCodigo(string codigo)
		{
			foreach (string nome in Dados.GetEmpresas())
			{
				string pasta = Path.Combine(Dados.Raiz, nome);
				if (new AbreEmpresaResult(pasta).Codigo.ToString() == codigo) return pasta;
			}
			throw new WKConsistenciaException("A empresa de código " + codigo + " não foi encontrada em " + Dados.Raiz + ".");
		}

		/// <summary>As filiais da empresa que não estão inativas.</summary>
		public ushort[] FiliaisAtivas
		{
			get { return new Repositorio<Filial>(this).Busca(f => !f.Inativa).Select(f => f.Id).ToArray(); }
		}

		/// <summary>Pasta da empresa, onde o repositório guarda um arquivo por tipo.</summary>
		public string Pasta { get; private set; }

		public ushort Codigo { get; private set; }

		/// <summary>Quem abriu a empresa: o usuário do sistema operacional (o acesso não é reconstruído).</summary>
		public RadarUsuario Usuario { get; } = new RadarUsuario { Nome = System.Environment.UserName };

		/// <summary>O número do usuário que abriu a empresa (Usuario): o substituto do acesso, sempre o 1.</summary>
		public ushort IdUsuario
		{
			get { return 1; }
		}

		/// <summary>Nome da empresa.</summary>
		public string Empresa { get; private set; }

		public override string ToString()
		{
			return Codigo + " - " + Empresa;
		}
	}
}
