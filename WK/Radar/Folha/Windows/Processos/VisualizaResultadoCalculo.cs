using System.Windows.Forms;
using WK.Radar.Folha.Biz;
using WK.Radar.Objetos;
using WK.Windows.Forms;

namespace WK.Radar.Folha.Windows.Processos
{
	/// <summary>The result of a calculation: the occurrences, then each employee's calculated values.</summary>
	public static class VisualizaResultadoCalculo
	{
		/// <summary>Shows nothing when there is no result.</summary>
		public static void ExibeFolha(Form owner, ResultadoCalculo resultado)
		{
			if (resultado == null) return;
			OcorrenciaForm.MostraOcorrencias(resultado.Ocorrencias, new WKGridColumnCollection(
				new WKGridColumn("Descrição", 240, "Message"),
				new WKGridColumn(StringHelper.FirstCharToUpper(Funcionario.DescricaoTela), 120, "Funcionario")), owner);
			if (resultado.FolhasFuncionario.Count == 0) return;
			using (EdicaoFolhaFuncionarioForm form = new EdicaoFolhaFuncionarioForm("Resultado do Cálculo", resultado.FolhasFuncionario))
			{
				form.ShowDialog(owner);
			}
		}
	}
}
