using System.Windows.Forms;
using WK.Radar.Folha.Biz;
using WK.Radar.Objetos;
using WK.Windows.Forms;

namespace WK.Radar.Folha.Windows.Processos
{
	/// <summary>O resultado de um cálculo: as ocorrências, depois os valores calculados de cada empregado.</summary>
	public static class VisualizaResultadoCalculo
	{
		/// <summary>Sem resultado, não mostra nada.</summary>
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
