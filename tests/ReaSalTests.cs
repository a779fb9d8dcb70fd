/*
 * Exercises the collective salary-adjustment program, both through its screen and through the
 * business classes directly. Most tests open MainForm inside an Ambiente, fill the collective
 * control with Preenche and click its OK. They then check the saved adjustment through Reajuste
 * and each employee's salary history through Salarios; both read from the business layer, not from
 * the screen. Codigos reads the grid's first column, which is how the tests see what the screen
 * lists after tree selections, filters and deletions. Export and import go through
 * FuncaoImportacao, looked up by name, with files written under the Ambiente's root.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using FPReaSal;
using WK;
using WK.Importacao;
using WK.Radar;
using WK.Radar.Biz;
using WK.Radar.Folha.Biz;
using WK.Radar.Objetos;
using WK.Radar.Windows;
using WK.Windows.Forms;
using Xunit;

namespace Tests
{
	public class ReaSalTests
	{
		static ColetivoUserControl Coletivo(MainForm form)
		{
			return Tela.Campo<ColetivoUserControl>(form, "coletivoUserControl");
		}

		static string[] Codigos(MainForm form)
		{
			// Reads only column 0, the adjustment code, of every grid row.
			WKGrid grid = Coletivo(form).Grid;
			return Enumerable.Range(0, grid.RowCount).Select(i => Tela.Celula(grid, i, 0)).ToArray();
		}

		/// <summary>Ticks the employees and fills in the date, the salary type and the value.</summary>
		static void Preenche(ColetivoUserControl tela, uint[] empregados, string data, TipoSalario tipo, decimal valor)
		{
			// Values go straight to each child control's property rather than through keystrokes.
			Tela.Campo<SelecaoFuncionariosControl>(tela, "selecaoFuncionariosControl").Selecionados = empregados;
			Tela.Campo<DataTextBox>(tela, "dataAlteracaoTextBox").Text = data;
			Tela.Campo<TipoSalarioComboBox>(tela, "tipoSalarioComboBox").TipoSalarioSelecionado = tipo;
			Tela.Campo<WKValorTextBox>(tela, "valorTextBox").Valor = valor;
		}

		/// <summary>The salaries in the employee's history, "dd/MM/yyyy value".</summary>
		static string[] Salarios(uint id)
		{
			// Each entry becomes "dd/MM/yyyy value" with invariant-culture decimals. That is why
			// the expected strings use a dot, unlike the comma decimals shown on screen.
			return new FuncionarioBiz().Le(id).InformacaoFolha.GetSalarios()
				.Select(s => s.DataAlteracao.ToString("dd/MM/yyyy") + " " + s.ValorSalario.ToString("0.00", CultureInfo.InvariantCulture)).ToArray();
		}

		static void Filtra(MainForm form, string de, string ate)
		{
			// The filter dialog is held by MainForm. Its two range boxes are found by name among
			// all nested controls, its accept button applies the range, and the dialog is hidden
			// again.
			Form filtro = Tela.Campo<Form>(form, "filtroForm");
			filtro.Show();
			filtro.Controls.Find("reas_alt", true)[0].Text = de;
			filtro.Controls.Find("reas_alt_ate", true)[0].Text = ate;
			((Button)filtro.AcceptButton).PerformClick();
			filtro.Hide();
		}

		/// <summary>A 5 % adjustment for employees 1 to 4 on 01/03/2026, then deleted for 1 and 2.</summary>
		static void ExcluiParaDoisDeQuatro(MainForm form)
		{
			ColetivoUserControl tela = Coletivo(form);
			// Saves a monthly 5 % adjustment for four employees; it becomes grid row 1, after the
			// sample adjustment in row 0. It is selected before the employee selection is narrowed
			// to 1 and 2, and the delete is confirmed with Yes.
			Preenche(tela, new uint[] { 1, 2, 3, 4 }, "01/03/2026", TipoSalario.Mensal, 5);
			Tela.Clica(tela, "okButton");
			Tela.ClicaLinha(tela.Grid, 1);
			Tela.Campo<SelecaoFuncionariosControl>(tela, "selecaoFuncionariosControl").Selecionados = new uint[] { 1, 2 };
			Tela.RespondeMensagem(() => Tela.Clica(form, "excluirButton"), DialogResult.Yes);
		}

		static ReajusteSalarial Reajuste(string codigo)
		{
			// DataAlteracaoFinal set to DateTime.MaxValue leaves no upper date bound.
			// SingleOrDefault gives null once an adjustment is deleted, which the deletion test
			// asserts.
			return new ReajusteSalarialBiz().Busca(new ReajusteSalarialFiltro { DataAlteracaoFinal = DateTime.MaxValue }).SingleOrDefault(r => r.Codigo == codigo);
		}

		[Fact]
		public void Inicio_AArvoreListaOsReajustesPorAnoEMes()
		{
			using (new Ambiente())
			{
				string titulo = null;
				string[] todos = null, ano2025 = null, mes2025 = null, ano2026 = null;
				// Ambiente.Executa runs the real entry point and hands the form to the callback;
				// the results are copied out and asserted after it returns.
				Ambiente.Executa(FPReaSal.EntryPoint.Main, f =>
				{
					MainForm form = (MainForm)f;
					titulo = form.Text;
					TreeView arvore = Tela.Campo<TreeView>(Coletivo(form), "dataTreeView");
					todos = Codigos(form);
					// Years hang under the single root node, and months under each year. Selecting
					// a node narrows the grid; the later year node exists but lists nothing.
					TreeNode n2025 = arvore.Nodes[0].Nodes.Cast<TreeNode>().Single(n => n.Text == "2025");
					arvore.SelectedNode = n2025;
					ano2025 = Codigos(form);
					arvore.SelectedNode = n2025.Nodes.Cast<TreeNode>().Single(n => n.Text == "05/2025");
					mes2025 = Codigos(form);
					arvore.SelectedNode = arvore.Nodes[0].Nodes.Cast<TreeNode>().Single(n => n.Text == "2026");
					ano2026 = Codigos(form);
				});
				Assert.Equal("Reajustes Salariais - 1 - Empresa Exemplo Ltda", titulo);
				Assert.Equal(new[] { "0525-001201" }, todos);
				Assert.Equal(new[] { "0525-001201" }, ano2025);
				Assert.Equal(new[] { "0525-001201" }, mes2025);
				Assert.Empty(ano2026);
			}
		}

		[Fact]
		public void ReajusteDe5Porcento_DaAosQuatroOSalarioNovoEFicaDepoisDeReabrir()
		{
			using (new Ambiente())
			{
				List<string> avisos;
				using (MainForm form = Tela.Abre<MainForm>())
				{
					Preenche(Coletivo(form), new uint[] { 1, 2, 3, 4 }, "01/03/2026", TipoSalario.Mensal, 5);
					// The form is disposed before the second one opens, so the list the second one
					// shows comes from what was saved.
					avisos = Tela.RespondeMensagens(() => Tela.Clica(Coletivo(form), "okButton"));
				}
				Assert.Empty(avisos);
				using (MainForm form = Tela.Abre<MainForm>())
				{
					Assert.Equal(new[] { "0525-001201", "0326-001202" }, Codigos(form));
				}
				// Employee 1 goes from 3000.00 to 3000 × 1.05 = 3150.00; in the same way 4500
				// becomes 4725 for employee 3 and 1800 becomes 1890 for employee 4.
				Assert.Equal(new[] { "02/01/2020 3000.00", "01/03/2026 3150.00" }, Salarios(1));
				Assert.Equal("01/03/2026 2520.00", Salarios(2).Last());
				Assert.Equal("01/03/2026 4725.00", Salarios(3).Last());
				Assert.Equal("01/03/2026 1890.00", Salarios(4).Last());
			}
		}

		[Fact]
		public void AlterarOValorDoReajuste_RefazOsSalariosDele()
		{
			using (new Ambiente())
			using (MainForm form = Tela.Abre<MainForm>())
			{
				ColetivoUserControl tela = Coletivo(form);
				Tela.ClicaLinha(tela.Grid, 0);
				// Row 0 is the sample adjustment, a monetary one. Setting 300 and saving rewrites
				// each of its salaries as the previous salary plus 300, for example 3550 + 300 =
				// 3850 for employee 10.
				Tela.Campo<WKValorTextBox>(tela, "valorTextBox").Valor = 300;
				Assert.Empty(Tela.RespondeMensagens(() => Tela.Clica(tela, "okButton")));
				Assert.Equal(new[] { "01/01/2024 3550.00", "01/05/2025 3850.00" }, Salarios(10));
				Assert.Equal(new[] { "01/01/2024 2350.00", "01/05/2025 2650.00" }, Salarios(9));
				Assert.Equal(300m, Reajuste("0525-001201").ValorReajuste);
			}
		}

		[Fact]
		public void ManterPisoSalarial_ONovoSalarioNaoFicaAbaixoDoPisoDoSindicato()
		{
			using (new Ambiente())
			{
				// No form is open in this test, so the current company is set by hand before the
				// business class saves an adjustment of minus 100 that keeps the salary floor.
				RadarInstance.DefineEmpresa(WK.Radar.Data.Dados.AbreEmpresa(null));
				ReajusteSalarial reajuste = new ReajusteSalarial { Alteracao = new DateTime(2026, 3, 1), TipoReajuste = TipoValor.Monetario, ValorReajuste = -100, ManterPisoSalarial = true };
				reajuste.AdicionaFuncionario(new uint[] { 4, 5 });
				WK.Radar.OcorrenciaCollection ocorrencias = new WK.Radar.OcorrenciaCollection();
				new ReajusteSalarialBiz().Grava(ref reajuste, ref ocorrencias);
				// Employee 4 earns 1800.00 (see the history asserted in the date-conflict test),
				// so minus 100 would give 1700. The new salary is kept at 1800.00 instead.
				Assert.Equal("01/03/2026 1800.00", Salarios(4).Last());
				Assert.Equal("01/03/2026 2000.00", Salarios(5).Last());
			}
		}

		[Fact]
		public void ComissionadoMarcado_ApareceNaListaDosExcluidosEFicaForaDoReajuste()
		{
			using (new Ambiente())
			using (MainForm form = Tela.Abre<MainForm>())
			{
				// Employee 8 is commissioned (the export lists its salary as Comissionado). The
				// monthly adjustment leaves it out and shows it in a list of excluded employees.
				Preenche(Coletivo(form), new uint[] { 4, 8 }, "01/06/2026", TipoSalario.Mensal, 2);
				// The list of those left out is read while it is open, then closed with OK.
				string listado = null;
				// Tela.Responde hands the dialog opened by OK to the callback, which reads row 0,
				// column 1 of its grid and then closes it with OK. Only employee 4 is then saved.
				Tela.Responde(() => Tela.Clica(Coletivo(form), "okButton"), lista =>
				{
					listado = Tela.Celula(Tela.Campo<FuncionarioSimplificadoGrid>((ListaEmpregadosForm)lista, "funcionarioSimplificadoGrid"), 0, 1);
					lista.DialogResult = DialogResult.OK;
				});
				Assert.Equal("Gabriel Santos", listado);
				Assert.Equal(new uint[] { 4 }, Reajuste("0626-001202").GetFuncionarios());
				Assert.Equal(new[] { "01/01/2024 1950.00" }, Salarios(8));
			}
		}

		[Fact]
		public void EmpregadoComReajusteNaData_EPerguntadoESimDeixaSoOsDemais()
		{
			using (new Ambiente())
			using (MainForm form = Tela.Abre<MainForm>())
			{
				Preenche(Coletivo(form), new uint[] { 4, 10 }, "01/05/2025", TipoSalario.Mensal, 2);
				// Employee 10 already has the sample adjustment on this date, so a single question
				// names it. Answering Yes saves the adjustment for the others only, giving
				// employee 4 1800 × 1.02 = 1836.
				List<string> perguntas = Tela.RespondeMensagens(() => Tela.Clica(Coletivo(form), "okButton"), DialogResult.Yes);
				Assert.Single(perguntas);
				Assert.Contains("'10 - Igor Pereira'", perguntas[0]);
				Assert.Equal(new uint[] { 4 }, Reajuste("0525-001202").GetFuncionarios());
				Assert.Equal(new[] { "02/01/2020 1800.00", "01/05/2025 1836.00" }, Salarios(4));
			}
		}

		[Fact]
		public void SemEmpregadoOuComValorZero_MostraAMensagemENaoGrava()
		{
			using (new Ambiente())
			using (MainForm form = Tela.Abre<MainForm>())
			{
				ColetivoUserControl tela = Coletivo(form);
				// An empty selection is refused first. The second try selects employee 4 with a
				// value of zero, and afterwards the grid still lists only the sample adjustment.
				Preenche(tela, new uint[0], "01/07/2026", TipoSalario.Mensal, 2);
				string semEmpregado = Tela.RespondeMensagem(() => Tela.Clica(tela, "okButton"));
				Preenche(tela, new uint[] { 4 }, "01/07/2026", TipoSalario.Mensal, 0);
				string zero = Tela.RespondeMensagem(() => Tela.Clica(tela, "okButton"));
				Assert.Equal("É necessário selecionar ao menos um empregado para o reajuste", semEmpregado);
				Assert.Equal("O percentual de reajuste não pode ser zero", zero);
				Assert.Equal(new[] { "0525-001201" }, Codigos(form));
			}
		}

		[Fact]
		public void ExcluirParaDoisMarcados_TiraSoOsDelesEExcluirTodosTiraOReajuste()
		{
			using (new Ambiente())
			using (MainForm form = Tela.Abre<MainForm>())
			{
				ColetivoUserControl tela = Coletivo(form);
				ExcluiParaDoisDeQuatro(form);
				// Only 3 and 4 remain in the adjustment. Employee 1's history is back to its
				// single earlier salary, while employee 3 keeps 4725.00.
				Assert.Equal(new uint[] { 3, 4 }, Reajuste("0326-001202").GetFuncionarios());
				Assert.Equal(new[] { "02/01/2020 3000.00" }, Salarios(1));
				Assert.Equal("01/03/2026 4725.00", Salarios(3).Last());

				// Selecting the row again and confirming the delete, with no narrowing, removes
				// the adjustment altogether. Employee 3 is back to 4500.00 and the grid lists only
				// the sample adjustment.
				Tela.ClicaLinha(tela.Grid, 1);
				Tela.RespondeMensagem(() => Tela.Clica(form, "excluirButton"), DialogResult.Yes);
				Assert.Null(Reajuste("0326-001202"));
				Assert.Equal(new[] { "02/01/2020 4500.00" }, Salarios(3));
				Assert.Equal(new[] { "0525-001201" }, Codigos(form));
			}
		}

		[Fact]
		public void ExcluirParaDoisMarcados_OReajusteContinuaNoFiltro()
		{
			using (new Ambiente())
			using (MainForm form = Tela.Abre<MainForm>())
			{
				ExcluiParaDoisDeQuatro(form);
				// The adjustment still holds 3 and 4 after the partial delete, so a filter over
				// its year still finds it.
				Filtra(form, "01/01/2026", "31/12/2026");
				Assert.Equal(new[] { "0326-001202" }, Codigos(form));
			}
		}

		[Fact]
		public void NovoReajusteDepoisDeUmEmReais_OBotaoTrocaParaPercentual()
		{
			using (new Ambiente())
			using (MainForm form = Tela.Abre<MainForm>())
			{
				ColetivoUserControl tela = Coletivo(form);
				Tela.ClicaLinha(tela.Grid, 0);
				Tela.Clica(form, "incluirButton");
				WKValorTextBox valor = Tela.Campo<WKValorTextBox>(tela, "valorTextBox");
				// The toggle is a Label inside the value box. With the monetary row 0 selected
				// before incluirButton, the new entry starts with R$ shown.
				Label botao = Tela.Campo<Label>(valor, "tipoValorButton");
				Assert.True(botao.Visible);
				Assert.Equal("R$", botao.Text);
				// Label has no PerformClick, so its protected OnClick is invoked by reflection to
				// switch it to %.
				typeof(Control).GetMethod("OnClick", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(botao, new object[] { EventArgs.Empty });
				Assert.Equal("%", botao.Text);
				Preenche(tela, new uint[] { 4 }, "01/03/2026", TipoSalario.Mensal, 5);
				Tela.RespondeMensagens(() => Tela.Clica(tela, "okButton"));
				// Saved as a percentage: 1800 × 1.05 = 1890.
				Assert.Equal(TipoValor.Percentual, Reajuste("0326-001202").TipoReajuste);
				Assert.Equal("01/03/2026 1890.00", Salarios(4).Last());
			}
		}

		[Fact]
		public void ExcluirReajusteNoUltimoDiaDoMesDeBloqueio_ERecusado()
		{
			using (new Ambiente())
			{
				RadarInstance.DefineEmpresa(WK.Radar.Data.Dados.AbreEmpresa(null));
				// Saved through the business class before the form opens, on the last day of a
				// blocked month. Its date sorts before the sample adjustment, so it is grid row 0.
				// The delete is refused, and the adjustment is still stored afterwards.
				ReajusteSalarial bloqueado = new ReajusteSalarial { Alteracao = new DateTime(2025, 3, 31), TipoSalario = TipoSalario.Mensal, ValorReajuste = 1 };
				bloqueado.AdicionaFuncionario(new uint[] { 4 });
				WK.Radar.OcorrenciaCollection ocorrencias = new WK.Radar.OcorrenciaCollection();
				new ReajusteSalarialBiz().Grava(ref bloqueado, ref ocorrencias);
				using (MainForm form = Tela.Abre<MainForm>())
				{
					Tela.ClicaLinha(Coletivo(form).Grid, 0);
					string aviso = Tela.RespondeMensagem(() => Tela.Clica(form, "excluirButton"), DialogResult.Yes);
					Assert.StartsWith("Não é permitido excluir reajustes salariais", aviso);
				}
				Assert.NotNull(Reajuste("0325-001202"));
			}
		}

		[Fact]
		public void Filtro_EstreitaAGradeAosReajustesDoPeriodo()
		{
			using (new Ambiente())
			using (MainForm form = Tela.Abre<MainForm>())
			{
				// Adds an adjustment in a later year, so the filter has one adjustment in range
				// and the sample one outside it. The status bar then shows that a filter is
				// active.
				Preenche(Coletivo(form), new uint[] { 4 }, "01/06/2026", TipoSalario.Mensal, 2);
				Tela.Clica(Coletivo(form), "okButton");
				Filtra(form, "01/01/2026", "31/12/2026");
				Assert.Equal(new[] { "0626-001202" }, Codigos(form));
				Assert.True(Tela.Campo<RadarStatusBar>(form, "statusBar").ExibirFiltro);
			}
		}

		[Fact]
		public void Cancelar_FechaOPrograma()
		{
			using (new Ambiente())
			using (MainForm form = Tela.Abre<MainForm>())
			{
				// Cancel on the collective control disposes the main form and leaves no open
				// forms.
				Tela.Clica(Coletivo(form), "cancelarButton");
				Assert.True(form.IsDisposed);
				Assert.Equal(0, Application.OpenForms.Count);
			}
		}

		[Fact]
		public void ExportaOHistoricoEImportaSalarios_RecusaEmpregadoDesconhecidoEDataRepetida()
		{
			using (Ambiente ambiente = new Ambiente())
			using (MainForm form = Tela.Abre<MainForm>())
			{
				string arquivo = Path.Combine(ambiente.Raiz, "salarios.txt");
				// Export writes a header line, then one line per salary entry. The last field
				// holds 1201 for the entry from the sample adjustment and 0 for employee 8's
				// entry.
				FuncaoImportacao.Busca("ReajusteSalarialExp").Exporta(arquivo, new FormatoImportacao());
				string[] exportadas = File.ReadAllLines(arquivo);
				Assert.Equal("IdFuncionario;DataAlteracao;TipoSalario;ValorSalario;IdReajusteSalarial", exportadas[0]);
				Assert.Contains("10;01/05/2025;Mensal;3800,00;1201", exportadas);
				Assert.Contains("8;01/01/2024;Comissionado;1950,00;0", exportadas);

				File.WriteAllLines(arquivo, new[] { "IdFuncionario;DataAlteracao;TipoSalario;ValorSalario",
					"8;01/08/2026;Comissionado;2100,00", "10;01/06/2023;Mensal;3400,00", "9999;01/08/2026;Mensal;1000,00", "10;01/05/2025;Mensal;3900,00" });
				List<string> ocorrencias = new List<string>();
				int gravados = FuncaoImportacao.Busca("ReajusteSalarialImp").Importa(arquivo, new FormatoImportacao(), ocorrencias);
				Assert.Equal(2, gravados);
				Assert.Equal(new[] { "Linha 4: Não foi possível encontrar o empregado para gravar o reajuste do salário",
					"Linha 5: Já existe um reajuste salarial definido para o empregado Igor Pereira nesta data" }, ocorrencias);
				Assert.Equal(new[] { "01/01/2024 1950.00", "01/08/2026 2100.00" }, Salarios(8));
				// The imported older salary for employee 10 sorts ahead of the existing entries,
				// and the rejected repeat leaves 3800.00 in place.
				Assert.Equal(new[] { "01/06/2023 3400.00", "01/01/2024 3550.00", "01/05/2025 3800.00" }, Salarios(10));
			}
		}
	}
}
