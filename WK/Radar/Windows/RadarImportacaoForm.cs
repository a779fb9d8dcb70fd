using System.Collections.Generic;
using System.Windows.Forms;
using WK.Importacao;

namespace WK.Radar.Windows
{
	/// <summary>Imports a file into the open company through the chosen function.</summary>
	public class RadarImportacaoForm : ImportacaoBaseForm
	{
		public RadarImportacaoForm() : base("Importar") { }

		/// <summary>Whether any import from this screen saved records.</summary>
		public bool ImportouRegistros { get; private set; }

		protected override string Executa(FuncaoImportacao funcao, string arquivo, FormatoImportacao formato)
		{
			List<string> ocorrencias = new List<string>();
			int gravados = funcao.Importa(arquivo, formato, ocorrencias);
			ImportouRegistros |= gravados > 0;
			ocorrencias.Insert(0, gravados + " registro(s) importado(s).");
			return string.Join("\n", ocorrencias);
		}

		protected override FileDialog CriaDialogo()
		{
			return new OpenFileDialog();
		}
	}
}
