/*
 * Export form built on the import base form: Executa turns the count returned by the chosen
 * function's export into the result message, and CriaDialogo supplies a save dialog.
 */
using System.Windows.Forms;
using WK.Importacao;

namespace WK.Radar.Windows
{
	/// <summary>Exports the open company's records through the chosen function.</summary>
	public class RadarExportacaoForm : ImportacaoBaseForm
	{
		public RadarExportacaoForm() : base("Exportar") { }

		protected override string Executa(FuncaoImportacao funcao, string arquivo, FormatoImportacao formato)
		{
			// A count of 12 gives "12 registro(s) exportado(s).".
			return funcao.Exporta(arquivo, formato) + " registro(s) exportado(s).";
		}

		protected override FileDialog CriaDialogo()
		{
			return new SaveFileDialog();
		}
	}
}
