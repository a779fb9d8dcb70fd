using System.IO;
using System.Linq;
using WK.Radar.Data;
using WK.Radar.Objetos;

namespace WK.Radar
{
	/// <summary>
	/// An open company: the company's folder under the data root, with the code and name saved in it
	/// (DadosEmpresa.xml).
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
		/// Opens the company with the code, without screens, for the user. Access control is not
		/// rebuilt: neither the user, nor the option limit, nor the last argument restricts what is
		/// opened.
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

		/// <summary>The company's branches that are not inactive.</summary>
		public ushort[] FiliaisAtivas
		{
			get { return new Repositorio<Filial>(this).Busca(f => !f.Inativa).Select(f => f.Id).ToArray(); }
		}

		/// <summary>The company's folder, where the repository keeps one file per type.</summary>
		public string Pasta { get; private set; }

		public ushort Codigo { get; private set; }

		/// <summary>
		/// Who opened the company: the operating system user (access control is not rebuilt).
		/// </summary>
		public RadarUsuario Usuario { get; } = new RadarUsuario { Nome = System.Environment.UserName };

		/// <summary>
		/// The number of the user who opened the company (Usuario): the stand-in for access control,
		/// always 1.
		/// </summary>
		public ushort IdUsuario
		{
			get { return 1; }
		}

		/// <summary>The company's name.</summary>
		public string Empresa { get; private set; }

		public override string ToString()
		{
			return Codigo + " - " + Empresa;
		}
	}
}
