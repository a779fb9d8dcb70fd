/*
 * Drives the multiple-links screen through its controls and checks both the messages it shows and
 * what ends up stored. Each test opens an Ambiente and a MainForm, then picks a link row and its
 * tab with Vinculo. Vinculo returns the RecolhimentoUserControl that the other helpers type into
 * and click on. Clicks go through Tela.RespondeMensagem, whose returned text is the refusal
 * message; null means no message appeared. After the form's OK, Gravados reads the stored results
 * back straight from the MultiplosVinculos repository.
 */
using System;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using FPMultVinc;
using WK.Radar;
using WK.Radar.Data;
using WK.Radar.Folha.Objetos;
using WK.Windows.Forms;
using Xunit;

namespace Tests
{
	public class MultVincTests
	{
		/// <summary>Picks the link (0: the CLT one, 1: the self-employed one) and the collection type's tab.</summary>
		static RecolhimentoUserControl Vinculo(MainForm form, int linha, bool autonomo)
		{
			// The row is clicked before the tab is switched. Application.DoEvents then runs
			// pending window messages, so both changes are handled before the user control is
			// fetched by name.
			Tela.ClicaLinha(Tela.Campo<WKGrid>(form, "wkGrid"), linha);
			Tela.Campo<TabControl>(form, "recolhimentosTabControl").SelectedIndex = autonomo ? 1 : 0;
			Application.DoEvents();
			return Tela.Campo<RecolhimentoUserControl>(form, autonomo ? "autonomoUserControl" : "empregadoUserControl");
		}

		static void Digita(RecolhimentoUserControl recolhimentos, string campo, string texto)
		{
			Tela.Campo<TextBox>(recolhimentos, campo).Text = texto;
		}

		/// <summary>Fills in the collection and clicks the button; returns the message that opened.</summary>
		static string Recolhimento(RecolhimentoUserControl recolhimentos, string inicial, string final, string empresa, string remuneracao, string botao = "adicionarButton")
		{
			Digita(recolhimentos, "compInicialTextBox", inicial);
			Digita(recolhimentos, "compFinalTextBox", final);
			Digita(recolhimentos, "outraEmpresaTextBox", empresa);
			Digita(recolhimentos, "remuneracaoTextBox", remuneracao);
			// The four fields are typed first and the button is clicked last. botao defaults to
			// the add button; the tests pass the alter button to overwrite the selected row with
			// the same four fields.
			return Tela.RespondeMensagem(() => Tela.Clica(recolhimentos, botao));
		}

		static string Clica(RecolhimentoUserControl recolhimentos, int linha, string botao)
		{
			Tela.ClicaLinha(Tela.Campo<WKGrid>(recolhimentos, "wkGridCompensacao"), linha);
			return Tela.RespondeMensagem(() => Tela.Clica(recolhimentos, botao));
		}

		static string[] Gravados(uint id)
		{
			// Reads the stored link by id and formats each collection as competence, other company
			// and pay. The tests expect "1.600,00", so the N2 text follows the culture the tests
			// run under.
			return new Repositorio<MultiplosVinculos>(RadarInstance.EmpresaAtual).Le(v => v.Id == id).Recolhimentos
				.Select(r => r.CompetenciaInicial + " " + r.IdOutraEmpresa + " " + r.ValorRemuneracao.ToString("N2")).ToArray();
		}

		[Fact]
		public void Inicio_MostraOsVinculos()
		{
			using (new Ambiente())
			{
				string titulo = null;
				string[] linhas = null;
				Ambiente.Executa(EntryPoint.Main, form =>
				{
					titulo = form.Text;
					WKGrid grid = Tela.Campo<WKGrid>(form, "wkGrid");
					linhas = Enumerable.Range(0, grid.RowCount).Select(i => Tela.Celula(grid, i, 0) + " " + Tela.Celula(grid, i, 1)).ToArray();
				});
				Assert.Equal("Múltiplos Vínculos - 1 - Empresa Exemplo Ltda", titulo);
				Assert.Equal(new[] { "CLT Ana Souza", "Autônomo Wagner Pires" }, linhas);
			}
		}

		[Theory]
		[InlineData(0, false, 301u)]
		[InlineData(1, true, 302u)]
		public void AdicionaAlteraERemove_GravaNoVinculo(int linha, bool autonomo, uint id)
		{
			using (new Ambiente())
			using (MainForm form = Tela.Abre<MainForm>())
			{
				// Both links start with two collections (the count asserted in Recusas), so the
				// one added here becomes row 2, which is the row then altered. Removing row 0
				// brings the count back to 2 before OK saves it.
				RecolhimentoUserControl recolhimentos = Vinculo(form, linha, autonomo);
				Digita(recolhimentos, "numeroReciboTextBox", "103");
				Digita(recolhimentos, "valorTextBox", "100,00");
				Assert.Null(Recolhimento(recolhimentos, "08/2025", "09/2025", "301", "1.500,00"));
				Tela.ClicaLinha(Tela.Campo<WKGrid>(recolhimentos, "wkGridCompensacao"), 2);
				Assert.Null(Recolhimento(recolhimentos, "08/2025", "09/2025", "302", "1.600,00", "alterarButton"));
				Assert.Null(Clica(recolhimentos, 0, "removerButton"));
				Tela.Clica(form, "okButton");
				Assert.Equal(2, Gravados(id).Length);
				Assert.Equal("08/2025 302 1.600,00", Gravados(id)[1]);
			}
		}

		[Fact]
		public void Autonomo_RemuneracaoPreencheAliquotaEValorLimitadoPelaTabela()
		{
			using (new Ambiente())
			using (MainForm form = Tela.Abre<MainForm>())
			{
				RecolhimentoUserControl recolhimentos = Vinculo(form, 1, true);
				Digita(recolhimentos, "compInicialTextBox", "06/2025");
				TextBox remuneracao = Tela.Campo<TextBox>(recolhimentos, "remuneracaoTextBox");
				foreach (string texto in new[] { "3.000,00", "10.000,00" })
				{
					remuneracao.Text = texto;
					// TextBox has no public way to raise Leave, so the protected OnLeave is
					// invoked by reflection to run the handler that fills in the rate and the
					// value.
					typeof(Control).GetMethod("OnLeave", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(remuneracao, new object[] { EventArgs.Empty });
					// Both pays give the same 11,00 rate. The value field is checked after the
					// loop, so it comes from the last pay, 10.000,00, which is above the ceiling:
					// 8.157,41 × 0,11 = 897,3151, shown as 897,32.
					Assert.Equal("11,00", Tela.Campo<TextBox>(recolhimentos, "aliquotaTextbox").Text);
				}
				// 11% of the ceiling of the last bracket of the table in force (8.157,41).
				Assert.Equal("897,32", Tela.Campo<TextBox>(recolhimentos, "valorTextBox").Text);
			}
		}

		[Fact]
		public void Recusas_MostramAMensagemENaoAdicionam()
		{
			using (new Ambiente())
			using (MainForm form = Tela.Abre<MainForm>())
			{
				RecolhimentoUserControl clt = Vinculo(form, 0, false);
				// Three refusals come in turn: a period overlapping a finished calculation, a
				// start before the link's initial month, and an empty start. The count of 2
				// afterwards shows none of them was added.
				Assert.Equal("Já existe um cálculo concluido no período do recolhimento a ser adicionado.", Recolhimento(clt, "06/2025", "06/2025", "302", "1.000,00"));
				Assert.StartsWith("Competência inicial deve ser maior ou igual ao campo 'Mês Inicial'", Recolhimento(clt, "12/2024", "01/2025", "302", "1.000,00"));
				Assert.Equal("É necessário informar a competência inicial.", Recolhimento(clt, "", "", "302", "1.000,00"));
				Assert.Equal(2, clt.Recolhimentos.Count);

				RecolhimentoUserControl autonomo = Vinculo(form, 1, true);
				Digita(autonomo, "numeroReciboTextBox", "103");
				Digita(autonomo, "valorTextBox", "100,00");
				// Marking this collection as the main payer is refused, because the link already
				// has one.
				Tela.Campo<CheckBox>(autonomo, "pagamentoCheckBox").Checked = true;
				Assert.Equal("Este Vinculo já possui uma fonte pagadora principal", Recolhimento(autonomo, "07/2025", "07/2025", "302", "1.000,00"));
				// Removing row 1 succeeds and leaves a single collection, so removing row 0 is
				// then refused as the last one of the link.
				Assert.Null(Clica(autonomo, 1, "removerButton"));
				Assert.Equal("Não foi possível excluir este lançamento. Ele é o único para este vínculo.", Clica(autonomo, 0, "removerButton"));
				Assert.Single(autonomo.Recolhimentos);
			}
		}

		[Fact]
		public void RemocaoRecusadaDeLancamentoBloqueado_ReabreOsCamposParaOProximo()
		{
			using (new Ambiente())
			using (MainForm form = Tela.Abre<MainForm>())
			{
				RecolhimentoUserControl autonomo = Vinculo(form, 1, true);
				Digita(autonomo, "numeroReciboTextBox", "103");
				Digita(autonomo, "valorTextBox", "100,00");
				// The add itself is accepted and lands as row 2. Its removal is refused over the
				// finished calculation, yet the entry fields must be enabled again for the next
				// collection.
				Assert.Null(Recolhimento(autonomo, "06/2025", "06/2025", "302", "1.000,00"));
				Assert.Equal("Já existe um cálculo concluido no período do recolhimento a ser removido.", Clica(autonomo, 2, "removerButton"));
				Assert.True(Tela.Campo<TextBox>(autonomo, "compInicialTextBox").Enabled);
			}
		}
	}
}
