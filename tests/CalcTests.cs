/*
 * Checks that FPCalc's exception panel requires branches or departments by the chosen type,
 * focuses the empty field, and keeps each type's list.
 */
using System.Windows.Forms;
using FPCalc;
using WK.Radar.Windows;
using Xunit;

namespace Tests
{
	public class CalcTests
	{
		static ExcecaoBaseUserControl Excecao(FPCalc.MainForm form)
		{
			return Tela.Campo<ExcecaoBaseUserControl>(form, "excecaoUserControl");
		}

		[Fact]
		public void GuardaAsFiliaisEOsDepartamentosEscolhidos_SemNenhumAvisa()
		{
			using (new Ambiente())
			using (FPCalc.MainForm form = Tela.Abre<FPCalc.MainForm>())
			{
				ComboBox tipo = Tela.Campo<ComboBox>(form, "tipoExcecaoComboBox");
				Assert.Equal("Filial deve ser informada.", Tela.RespondeMensagem(() => Tela.Clica(form, "okButton")));
				FilialTextBox filial = Tela.Campo<FilialTextBox>(Excecao(form), "filialTextBox");
				// After the message, focus moves to the empty branch field.
				Assert.True(filial.Focused);
				filial.Text = "1, 3";
				Assert.Null(Tela.RespondeMensagem(() => Tela.Clica(form, "okButton")));

				tipo.SelectedIndex = 1;
				Assert.Equal("Departamento deve ser informado.", Tela.RespondeMensagem(() => Tela.Clica(form, "okButton")));
				Tela.Campo<DepartamentoTextBox>(Excecao(form), "departamentoTextBox").Text = "2;3";
				Assert.Null(Tela.RespondeMensagem(() => Tela.Clica(form, "okButton")));

				// Switching back shows the branches typed earlier, so each type keeps its own ids.
				tipo.SelectedIndex = 0;
				Assert.Equal(TipoExcecaoPagamento.FILIAL, Excecao(form).GetTipoExcecao());
				Assert.Equal(new ushort[] { 1, 3 }, Excecao(form).GetIds());
				tipo.SelectedIndex = 1;
				// Ids come out as numbers whether typed with commas or semicolons.
				Assert.Equal(new ushort[] { 2, 3 }, Excecao(form).GetIds());
			}
		}
	}
}
