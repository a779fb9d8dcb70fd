/*
 * Exercises FPFerias on the sample data: individual vacation periods and their calculations,
 * collective vacations by branch, the filter, import and export, and the entitlement and twelfths
 * rules of FeriasBiz. Fields are filled through local helpers: Digita raises validation as leaving
 * a field would, and Dialogos reads and closes each modal form an action opens, so the assertions
 * compare the texts those forms showed. Stored results are read back through FeriasBiz and
 * Repositorio on the current company.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using FPFerias;
using FPFerias.Controls;
using WK.Radar;
using WK.Radar.Data;
using WK.Radar.Folha.Biz;
using WK.Radar.Folha.Objetos;
using WK.Radar.Windows;
using WK.Windows.Forms;
using Xunit;

namespace Tests
{
	public class FeriasTests
	{
		static FeriasColetivasUserControl Coletivas(MainForm form)
		{
			// Checking the radio button swaps the visible panel; DoEvents processes the pending
			// messages before the panel is read.
			Tela.Campo<RadioButton>(form, "coletivasRadioButton").Checked = true;
			Application.DoEvents();
			return Tela.Campo<FeriasColetivasUserControl>(form, "feriasColetivasUserControl");
		}

		/// <summary>Types into the field and leaves it (Validating), as the user does.</summary>
		static void Digita(object tela, string campo, string texto)
		{
			Control controle = Tela.Campo<Control>(tela, campo);
			controle.Text = texto;
			// OnValidating is protected, so reflection raises Validating directly and the field's
			// handlers run without moving focus; setting Text alone does not raise it.
			typeof(Control).GetMethod("OnValidating", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(controle, new object[] { new CancelEventArgs() });
		}

		/// <summary>The branch, the days taken from the start and the ticked employees.</summary>
		static void Preenche(FeriasColetivasUserControl tela, string dias, string inicio, params uint[] empregados)
		{
			// The branch is always 1 here; the period fields go through Digita so their derived
			// end date is computed.
			Tela.Campo<Control>(tela, "filialTextBox").Text = "1";
			PeriodoCalculoUserControl periodo = Tela.Campo<PeriodoCalculoUserControl>(tela, "periodoFeriasUserControl");
			Digita(periodo, "diasGozoTextBox", dias);
			Digita(periodo, "dataInicioPeriodoTextBox", inicio);
			// Seleciona with true ticks every listed employee; with none listed, nobody is ticked.
			Tela.Campo<SelecaoFuncionariosControl>(tela, "selecaoFuncionariosControl").Seleciona(empregados, true);
		}

		/// <summary>
		/// Runs acao; each modal form it opens is read (the message, the rows of the grid or list)
		/// and closed: by its OK button if it has one, else with resposta. The progress bar closes by
		/// itself. Before that, opera may work the form; if it returns true, the form stays open.
		/// </summary>
		static List<string> Dialogos(Action acao, DialogResult resposta = DialogResult.OK, Func<Form, bool> opera = null)
		{
			List<string> textos = new List<string>();
			// A Windows Forms timer ticks on this thread, so it still fires every 50 ms while acao
			// waits inside a modal form's message loop.
			Timer timer = new Timer { Interval = 50 };
			timer.Tick += (s, e) =>
			{
				// The form handled is the last one open that is modal, visible and not yet given a
				// result, so a form already closing is not read twice.
				Form aberta = Application.OpenForms.Cast<Form>().LastOrDefault(f => f.Modal && f.Visible && f.DialogResult == DialogResult.None);
				// The progress bar is left to close by itself; when opera returns true the form is
				// neither read nor closed on this tick and is met again on the next.
				if (aberta == null || aberta is ProgressBarForm || opera != null && opera(aberta)) return;
				textos.Add(Conteudo(aberta));
				Button ok = aberta.AcceptButton as Button;
				// A form whose accept button returns OK is closed through that button, so its
				// click handling runs; any other form gets resposta directly, which ends its modal
				// loop.
				if (ok != null && ok.DialogResult == DialogResult.OK) ok.PerformClick(); else aberta.DialogResult = resposta;
			};
			timer.Start();
			try { acao(); }
			finally { timer.Stop(); timer.Dispose(); Application.DoEvents(); }
			return textos;
		}

		static string Conteudo(Form form)
		{
			WKGrid grid = Todos(form).OfType<WKGrid>().FirstOrDefault();
			// A grid takes precedence: each row becomes its non-empty cells joined by spaces, and
			// rows are joined by "; ", which is how the calculation results are compared.
			if (grid != null)
				return string.Join("; ", Enumerable.Range(0, grid.RowCount).Select(l =>
					string.Join(" ", Enumerable.Range(0, grid.Columns.Count).Select(c => Tela.Celula(grid, l, c)).Where(t => t.Length > 0))));
			CheckedListBox lista = Todos(form).OfType<CheckedListBox>().FirstOrDefault();
			// Without a grid, the checked list's items are used; without either, the form's texts
			// as Tela.Textos gathers them.
			return lista != null ? string.Join("; ", lista.Items.Cast<object>()) : Tela.Textos(form);
		}

		static IEnumerable<Control> Todos(Control pai)
		{
			// Depth first: each control comes before its own children, at every level.
			return pai.Controls.Cast<Control>().SelectMany(c => new[] { c }.Concat(Todos(c)));
		}

		static FeriasIndividualUserControl Individuais(MainForm form)
		{
			return Tela.Campo<FeriasIndividualUserControl>(form, "feriasIndividualUserControl");
		}

		/// <summary>
		/// Types the employee's code and picks the period on the row (from 0); with calculo, goes to
		/// the Cálculo tab.
		/// </summary>
		static void Escolhe(FeriasIndividualUserControl tela, string empregado, int periodo, bool calculo = false)
		{
			// Setting the code loads that employee's periods; tab 1 of wkTabControl is Cálculo,
			// and DoEvents lets the switch take effect.
			Tela.Campo<Control>(tela, "funcionarioTextBox").Text = empregado;
			Tela.ClicaLinha(Tela.Campo<WKGrid>(tela, "periodoGrid"), periodo);
			if (calculo) Tela.Campo<TabControl>(tela, "wkTabControl").SelectedIndex = 1;
			Application.DoEvents();
		}

		static string[] Linhas(WKGrid grid, params int[] colunas)
		{
			// Each row joins the chosen columns with single spaces, so an empty cell leaves a
			// double space.
			return Enumerable.Range(0, grid.RowCount).Select(l => string.Join(" ", colunas.Select(c => Tela.Celula(grid, l, c)))).ToArray();
		}

		/// <summary>The days taken and sold from their starts, then Adicionar; returns the messages.</summary>
		static List<string> Adiciona(FeriasIndividualUserControl tela, string dias, string inicio, string abono = "0", DialogResult resposta = DialogResult.Yes)
		{
			PeriodoCalculoUserControl periodo = Tela.Campo<PeriodoCalculoUserControl>(tela, "periodoCalculoUserControl");
			Digita(periodo, "diasGozoTextBox", dias);
			Digita(periodo, "dataInicioPeriodoTextBox", inicio);
			Digita(periodo, "diasAbonoTextBox", abono);
			// Yes is the default answer, so confirmation questions raised by Adicionar are
			// accepted.
			return Dialogos(() => Tela.Clica(tela, "adicionarButton"), resposta);
		}

		static Ferias Periodo(uint empregado, int ano, int mes)
		{
			// The day is taken from each period itself, so only year and month must match, and
			// exactly one of the employee's periods may start in that month.
			return new FeriasBiz(RadarInstance.EmpresaAtual).Busca(empregado).Single(p => p.InicioAquisicao == new DateTime(ano, mes, p.InicioAquisicao.Day));
		}

		static FeriasColetivas[] ColetivasGravadas()
		{
			// Every stored collective vacation, of any year.
			return new Repositorio<FeriasColetivas>(RadarInstance.EmpresaAtual).Busca().ToArray();
		}

		[Fact]
		public void Inicio_AbreNaEmpresaComAsFeriasIndividuaisEAsColetivasPorCompetencia()
		{
			using (new Ambiente())
			{
				string titulo = null, raiz = null;
				bool individuais = false;
				// Runs the real entry point, so the title and the panel shown first are those
				// startup sets.
				Ambiente.Executa(FPFerias.EntryPoint.Main, f =>
				{
					MainForm form = (MainForm)f;
					titulo = form.Text;
					individuais = Tela.Campo<FeriasIndividualUserControl>(form, "feriasIndividualUserControl").Visible;
					// The collective tree's root node is Competências.
					raiz = Tela.Campo<TreeView>(Coletivas(form), "dataTreeView").Nodes[0].Text;
				});
				Assert.Equal("Férias Individuais - 1 - Empresa Exemplo Ltda", titulo);
				Assert.True(individuais);
				Assert.Equal("Competências", raiz);
			}
		}

		[Fact]
		public void GravaFeriasColetivas_CalculaPeloSalario_ListaPorAnoEMesDepoisDeReabrir()
		{
			using (new Ambiente())
			{
				List<string> dialogos;
				using (MainForm form = Tela.Abre<MainForm>())
				{
					FeriasColetivasUserControl tela = Coletivas(form);
					Preenche(tela, "20", "01/02/2027", 2, 3);
					// Twenty days from 01/02/2027 end on 20/02/2027, the first day counted.
					Assert.Equal("20/02/2027", Tela.Campo<Control>(Tela.Campo<Control>(tela, "periodoFeriasUserControl"), "dataTerminoPeriodoTextBox").Text);
					dialogos = Dialogos(() => Tela.Clica(tela, "okFeriasColetivasButton"));
				}
				// Each employee gets vacation, a third on top and a total: 1.600,00 / 3 = 533,33
				// and 1.600,00 + 533,33 = 2.133,33 for Bruno; 3.000,00 + 1.000,00 = 4.000,00 for
				// Carla.
				Assert.Equal(new[] { "2 - Bruno Lima Férias 20,00 1.600,00; 2 - Bruno Lima 1/3 Férias 0,00 533,33; 2 - Bruno Lima Total 2.133,33; "
					+ "3 - Carla Dias Férias 20,00 3.000,00; 3 - Carla Dias 1/3 Férias 0,00 1.000,00; 3 - Carla Dias Total 4.000,00" }, dialogos);
				using (MainForm form = Tela.Abre<MainForm>())
				{
					FeriasColetivasUserControl tela = Coletivas(form);
					TreeView arvore = Tela.Campo<TreeView>(tela, "dataTreeView");
					arvore.SelectedNode = arvore.Nodes[0].Nodes.Cast<TreeNode>().Single(n => n.Text == "2027");
					// Under the 2027 year node the saved collective is listed by month as
					// fev/2027; the 01/2027 node beneath it lists none.
					Assert.Equal(new[] { "fev/2027" }, Enumerable.Range(0, tela.Grid.RowCount).Select(l => Tela.Celula(tela.Grid, l, 1)));
					arvore.SelectedNode = arvore.SelectedNode.Nodes.Cast<TreeNode>().Single(n => n.Text == "01/2027");
					Assert.Equal(0, tela.Grid.RowCount);
				}
				Ferias periodo = new FeriasBiz(RadarInstance.EmpresaAtual).Busca(3).Single(p => p.InicioAquisicao == new DateTime(2025, 4, 1));
				// The 20 days come out of the balance of Carla's period started 01/04/2025,
				// leaving 10.
				Assert.Equal(10m, periodo.SituacaoFerias.NumeroDiasSaldo);
			}
		}

		[Fact]
		public void FeriasFracionadas_OfereceOMenorDeIdade_OQueNaoFicaMarcadoSai()
		{
			using (new Ambiente())
			using (MainForm form = Tela.Abre<MainForm>())
			{
				FeriasColetivasUserControl tela = Coletivas(form);
				Preenche(tela, "20", "01/02/2027", 2, 8);
				// Employee 8 is offered in the fractioned-vacation list; opera unticks that first
				// item and returns false, so the same tick then reads the list and closes it with
				// OK.
				List<string> dialogos = Dialogos(() => Tela.Clica(tela, "okFeriasColetivasButton"), DialogResult.OK,
					d => { if (d is FuncionariosFracionadosForm) Todos(d).OfType<CheckedListBox>().Single().SetItemChecked(0, false); return false; });
				Assert.Equal("8 - Gabriel Santos", dialogos[0]);
				// Only employee 2 is saved.
				Assert.Equal(new uint[] { 2 }, ColetivasGravadas().Single().GetFuncionarios());
			}
		}

		[Fact]
		public void EmpregadoComFeriasNoPeriodo_EhAvisadoEFicaDeFora()
		{
			using (new Ambiente())
			using (MainForm form = Tela.Abre<MainForm>())
			{
				FeriasColetivasUserControl tela = Coletivas(form);
				Preenche(tela, "20", "01/02/2027", 2, 4);
				List<string> dialogos = Dialogos(() => Tela.Clica(tela, "okFeriasColetivasButton"));
				// Employee 4 already has vacation from 08/02/2027 to 22/02/2027, inside the new
				// period, so the message names that employee, who is left out.
				Assert.Equal("Já existe um período de férias definido para o empregado em 08/02/2027 a 22/02/2027. 4 - Diego Rocha", dialogos[0]);
				Assert.Equal(new uint[] { 2 }, ColetivasGravadas().Single().GetFuncionarios());
			}
		}

		[Fact]
		public void SemEmpregadoOuInicioNoFeriadoDaFilial_MostraOValidador()
		{
			using (new Ambiente())
			using (MainForm form = Tela.Abre<MainForm>())
			{
				FeriasColetivasUserControl tela = Coletivas(form);
				Preenche(tela, "10", "09/02/2027");
				// With nobody ticked, the missing employee is reported first; after ticking 2, the
				// start on a non-working day of the branch is refused.
				Assert.Equal(new[] { "Nenhum empregado foi selecionado para o cálculo de férias" }, Dialogos(() => Tela.Clica(tela, "okFeriasColetivasButton")));
				Tela.Campo<SelecaoFuncionariosControl>(tela, "selecaoFuncionariosControl").Seleciona(2, true);
				Assert.Equal(new[] { "Início das férias deve ser um dia trabalhado." }, Dialogos(() => Tela.Clica(tela, "okFeriasColetivasButton")));
				Assert.Empty(ColetivasGravadas());
			}
		}

		[Fact]
		public void InicioNoMesBloqueado_Recusado()
		{
			using (new Ambiente())
			using (MainForm form = Tela.Abre<MainForm>())
			{
				FeriasColetivasUserControl tela = Coletivas(form);
				// 10/03/2025 falls in the blocked month 03/2025, and the start must be after it.
				Preenche(tela, "10", "10/03/2025", 2);
				Assert.Equal(new[] { "Data de início do período de gozo deve ser maior que o mês/ano de bloqueio de lançamentos definido nas propriedades gerais (03/2025)." },
					Dialogos(() => Tela.Clica(tela, "okFeriasColetivasButton")));
				Assert.Empty(ColetivasGravadas());
			}
		}

		[Fact]
		public void ExcluiParaOEmpregadoMarcado_MantemOsOutros()
		{
			using (new Ambiente())
			using (MainForm form = Tela.Abre<MainForm>())
			{
				FeriasColetivasUserControl tela = Coletivas(form);
				Preenche(tela, "20", "01/02/2027", 2, 3);
				Dialogos(() => Tela.Clica(tela, "okFeriasColetivasButton"));
				TreeView arvore = Tela.Campo<TreeView>(tela, "dataTreeView");
				// Selecting the root lists all saved collectives, so row 0 is the one just saved.
				arvore.SelectedNode = arvore.Nodes[0];
				Tela.ClicaLinha(tela.Grid, 0);
				// Unticking 3 leaves only employee 2 marked, so the deletion applies to employee 2
				// alone.
				Tela.Campo<SelecaoFuncionariosControl>(tela, "selecaoFuncionariosControl").Seleciona(3, false);
				List<string> dialogos = Dialogos(() => Tela.Clica(form, "excluirButton"), DialogResult.Yes);
				Assert.Equal(new[] { "Tem certeza que deseja excluir os valores calculados para os empregados selecionados?" }, dialogos);
				FeriasColetivas gravada = ColetivasGravadas().Single();
				// Employee 3 stays in the collective; employee 2 loses the calculation and its
				// payroll rows, while employee 3 keeps them.
				Assert.Equal(new uint[] { 3 }, gravada.GetFuncionarios());
				FeriasBiz biz = new FeriasBiz(RadarInstance.EmpresaAtual);
				Assert.DoesNotContain(biz.Busca(2).SelectMany(p => p.Calculos), c => c.IdFeriasColetivas == gravada.Id);
				Assert.Contains(biz.Busca(3).SelectMany(p => p.Calculos), c => c.IdFeriasColetivas == gravada.Id);
				Assert.DoesNotContain(new Repositorio<FolhaFuncionario>(RadarInstance.EmpresaAtual).Busca(), f => f.IdCalculo == gravada.IdCalculo && f.IdFuncionario == 2);
			}
		}

		[Fact]
		public void Filtro_PeloInicioDoGozo_EstreitaALista()
		{
			using (new Ambiente())
			using (MainForm form = Tela.Abre<MainForm>())
			{
				FeriasColetivasUserControl tela = Coletivas(form);
				Preenche(tela, "20", "01/02/2027", 2);
				Dialogos(() => Tela.Clica(tela, "okFeriasColetivasButton"));
				TreeView arvore = Tela.Campo<TreeView>(tela, "dataTreeView");
				arvore.SelectedNode = arvore.Nodes[0];
				Assert.Equal(1, tela.Grid.RowCount);
				// The filter form is a field of the main form; its first date field gets
				// 01/03/2027, after the 01/02/2027 start saved above, so no row remains.
				Form filtro = Tela.Campo<Form>(form, "filtroForm");
				filtro.Show();
				Todos(filtro).OfType<DataTextBox>().First().Text = "01/03/2027";
				((Button)filtro.AcceptButton).PerformClick();
				filtro.Hide();
				Assert.Equal(0, tela.Grid.RowCount);
				Assert.True(Tela.Campo<RadarStatusBar>(form, "statusBar").ExibirFiltro);
			}
		}

		[Fact]
		public void Cancelar_FechaOPrograma()
		{
			using (new Ambiente())
			using (MainForm form = Tela.Abre<MainForm>())
			{
				// The panel's Cancelar closes the main form and, with it, the program.
				Tela.Clica(Individuais(form), "cancelarButton");
				Assert.True(form.IsDisposed);
				Assert.Equal(0, Application.OpenForms.Count);
			}
		}

		[Fact]
		public void EscolheEmpregadoPelaArvoreEPeloCodigo_ListaOsPeriodos()
		{
			using (new Ambiente())
			using (MainForm form = Tela.Abre<MainForm>())
			{
				FeriasIndividualUserControl tela = Individuais(form);
				TreeView arvore = Tela.Campo<TreeView>(tela, "treeView");
				// Picking the Administrativo department node lists its employees; Carla's row is
				// then found by name in column 1.
				arvore.SelectedNode = arvore.Nodes[0].Nodes.Cast<TreeNode>().Single(n => n.Text == "Administrativo");
				Tela.ClicaLinha(tela.Grid, Enumerable.Range(0, tela.Grid.RowCount).Single(l => Tela.Celula(tela.Grid, l, 1) == "Carla Dias"));
				WKGrid periodos = Tela.Campo<WKGrid>(tela, "periodoGrid");
				// The periods already vested; the twelfths of the one in progress run to today (the rule has its own test).
				Assert.Equal(new[] { "12 30,00 15,00 15,00 Gozo parcial", "12 30,00 0,00 30,00 Aguardando indicação" },
					Linhas(periodos, 2, 5, 6, 8, 9).Take(2));
				// Row 2 is the period still in progress.
				Assert.Equal("01/04/2026 - 31/03/2027", Tela.Celula(periodos, 2, 0));
				// Typing code 2 alone switches to Bruno's periods, which start on 01/06/2025.
				Tela.Campo<Control>(tela, "funcionarioTextBox").Text = "2";
				Assert.Equal(new[] { "01/06/2025 - 31/05/2026", "01/06/2026 - 31/05/2027" }, Linhas(periodos, 0).Take(2));
			}
		}

		[Fact]
		public void AdicionaGozoEOutroDepois_GravaECalculaCada()
		{
			using (new Ambiente())
			using (MainForm form = Tela.Abre<MainForm>())
			{
				FeriasIndividualUserControl tela = Individuais(form);
				// Bruno's first period, on the Cálculo tab.
				Escolhe(tela, "2", 0, true);
				// Fifteen days from 04/01/2027 are accepted with no message.
				Assert.Empty(Adiciona(tela, "15", "04/01/2027"));
				// A second period cannot be added while the first is still uncalculated.
				Assert.Equal(new[] { "Antes de definir novos períodos é necessário calcular os períodos pendentes" }, Adiciona(tela, "10", "01/03/2027"));
				// Fifteen days give 1.200,00 plus a third of 400,00, 1.600,00 in all.
				Assert.Equal(new[] { "2 - Bruno Lima Férias 15,00 1.200,00; 2 - Bruno Lima 1/3 Férias 0,00 400,00; 2 - Bruno Lima Total 1.600,00" },
					Dialogos(() => Tela.Clica(tela, "okButton")));
				Escolhe(tela, "2", 0, true);
				// Once OK has calculated the first, ten days from 01/03/2027 are accepted: 800,00
				// + 266,67 = 1.066,67.
				Assert.Empty(Adiciona(tela, "10", "01/03/2027"));
				Assert.Equal(new[] { "2 - Bruno Lima Férias 10,00 800,00; 2 - Bruno Lima 1/3 Férias 0,00 266,67; 2 - Bruno Lima Total 1.066,67" },
					Dialogos(() => Tela.Clica(tela, "okButton")));
				Ferias periodo = Periodo(2, 2025, 6);
				Assert.Equal(new[] { 15m, 10m }, periodo.Calculos.Select(c => c.DiasGozo));
				// Every calculation received a calculation id when OK ran.
				Assert.All(periodo.Calculos, c => Assert.NotEqual(0u, c.IdCalculo));
				// 30 - 15 - 10 leaves 5 days.
				Assert.Equal(5m, periodo.SituacaoFerias.NumeroDiasSaldo);
			}
		}

		[Fact]
		public void GozoAlemDoSaldo_DentroDeOutro_OuSegundoAbono_Recusados()
		{
			using (new Ambiente())
			using (MainForm form = Tela.Abre<MainForm>())
			{
				FeriasIndividualUserControl tela = Individuais(form);
				Escolhe(tela, "3", 0, true);
				// Carla's first period has 15 days left, so 20 are refused.
				Assert.Equal(new[] { "A quantidade de dias de férias não pode ser superior ao saldo de 15 dias." }, Adiciona(tela, "20", "03/11/2025"));
				// 08/10/2025 falls in a period already set.
				Assert.Equal(new[] { "Já existe um período de férias definido para 08/10/2025 e 10/10/2025." }, Adiciona(tela, "3", "08/10/2025"));
				// Five days with two sold are accepted; a second period with sold days is then
				// refused.
				Assert.Empty(Adiciona(tela, "5", "03/11/2025", "2"));
				Assert.Equal(new[] { "Não podem existir dois períodos de férias com abono pecuniário." }, Adiciona(tela, "3", "01/12/2025", "2"));
				// The grid holds the existing calculation and the one just added.
				Assert.Equal(2, Tela.Campo<WKGrid>(tela, "calculoGrid").RowCount);
			}
		}

		[Fact]
		public void RemoveGozo_DevolveOsDias()
		{
			using (new Ambiente())
			using (MainForm form = Tela.Abre<MainForm>())
			{
				FeriasIndividualUserControl tela = Individuais(form);
				Escolhe(tela, "3", 0, true);
				WKGrid calculos = Tela.Campo<WKGrid>(tela, "calculoGrid");
				Tela.ClicaLinha(calculos, 0);
				Tela.Clica(tela, "removerButton");
				// Removing the only calculation returns its days, so the balance is the full 30.
				Assert.Equal("Saldo: 30,00 dias", Tela.Campo<Control>(Tela.Campo<Control>(tela, "periodosUserControl2"), "saldoLabel").Text);
				// OK saves the removal with no dialog; the period then has no calculation and
				// calculation 1001's payroll rows are gone.
				Assert.Empty(Dialogos(() => Tela.Clica(tela, "okButton")));
				Assert.Empty(Periodo(3, 2024, 4).Calculos);
				Assert.DoesNotContain(new Repositorio<FolhaFuncionario>(RadarInstance.EmpresaAtual).Busca(), f => f.IdCalculo == 1001);
			}
		}

		[Fact]
		public void DiasFaltaNoPeriodoSemCalculo_GravadosMudamODireito()
		{
			using (new Ambiente())
			using (MainForm form = Tela.Abre<MainForm>())
			{
				FeriasIndividualUserControl tela = Individuais(form);
				Escolhe(tela, "3", 0);
				// Period 0 has a calculation, so its absences are read-only; period 1 has none and
				// accepts them.
				Assert.True(Tela.Campo<TextBox>(tela, "diasFaltaTextBox").ReadOnly);
				Tela.ClicaLinha(Tela.Campo<WKGrid>(tela, "periodoGrid"), 1);
				Tela.Campo<Control>(tela, "diasFaltaTextBox").Text = "10";
				Assert.Empty(Dialogos(() => Tela.Clica(tela, "okButton")));
				// Ten absences give 24 days of entitlement, as six do in
				// Situacao_DireitoPelasFaltasEAvosPelosDiasDoMes.
				Assert.Equal(24m, Periodo(3, 2025, 4).SituacaoFerias.NumeroDiasDireito);
			}
		}

		[Fact]
		public void Historico_ListaOsAfastamentosDoPeriodo()
		{
			using (new Ambiente())
			using (MainForm form = Tela.Abre<MainForm>())
			{
				FeriasIndividualUserControl tela = Individuais(form);
				Escolhe(tela, "3", 1);
				// Cancel is the answer used if the history form has no OK accept button.
				Assert.Equal(new[] { "04/08/2025 18/08/2025 15,00 Auxílio-doença; 01/12/2025 03/12/2025 3,00 Licença médica" },
					Dialogos(() => Tela.Clica(tela, "historicoAfastamentosButton"), DialogResult.Cancel));
			}
		}

		[Fact]
		public void EmpregadoDemitido_SoLeitura()
		{
			using (new Ambiente())
			using (MainForm form = Tela.Abre<MainForm>())
			{
				FeriasIndividualUserControl tela = Individuais(form);
				Escolhe(tela, "9", 0);
				// Employee 9's first period shows Quitada/Rescisão in column 9; the calculation
				// editor is read-only and Adicionar disabled.
				Assert.Equal("Quitada/Rescisão", Tela.Celula(Tela.Campo<WKGrid>(tela, "periodoGrid"), 0, 9));
				Assert.True(Tela.Campo<ItensEditor>(tela, "calculoItensEditor").ReadOnly);
				Assert.False(Tela.Campo<Button>(tela, "adicionarButton").Enabled);
			}
		}

		[Fact]
		public void RefazerCalculo_CalculaDeNovoOGozo()
		{
			using (new Ambiente())
			using (MainForm form = Tela.Abre<MainForm>())
			{
				// Calculation 1001's payroll rows are deleted first, so their return shows the
				// menu item rebuilt them.
				new Repositorio<FolhaFuncionario>(RadarInstance.EmpresaAtual).Exclui(f => f.IdCalculo == 1001);
				FeriasIndividualUserControl tela = Individuais(form);
				Escolhe(tela, "3", 0, true);
				CalculoGrid calculos = Tela.Campo<CalculoGrid>(tela, "calculoGrid");
				Tela.ClicaLinha(calculos, 0);
				ContextMenu menu = new ContextMenu();
				// OnContextMenu is protected, so reflection fills a new menu for the clicked row;
				// item 0 recalculates.
				typeof(CalculoGrid).GetMethod("OnContextMenu", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(calculos, new object[] { menu });
				// Fifteen days give 2.250,00 + 750,00 = 3.000,00.
				Assert.Equal(new[] { "3 - Carla Dias Férias 15,00 2.250,00; 3 - Carla Dias 1/3 Férias 0,00 750,00; 3 - Carla Dias Total 3.000,00" },
					Dialogos(() => menu.MenuItems[0].PerformClick()));
				Assert.Contains(new Repositorio<FolhaFuncionario>(RadarInstance.EmpresaAtual).Busca(), f => f.IdCalculo == 1001 && f.IdFuncionario == 3);
			}
		}

		/// <summary>In the import or export form the button opens, the file and the button that runs it.</summary>
		static List<string> ImportaOuExporta(MainForm form, string botao, string arquivo)
		{
			HashSet<Form> executadas = new HashSet<Form>();
			return Dialogos(() => Tela.Clica(form, botao), DialogResult.Cancel, d =>
			{
				// executadas lets opera act once per import or export form: it sets the file,
				// posts the click with BeginInvoke so it runs after this tick returns, and keeps
				// the form open; on later ticks it returns false, so Dialogos reads the form and
				// closes it with Cancel.
				if (!(d is ImportacaoBaseForm) || !executadas.Add(d)) return false;
				d.Controls["arquivoTextBox"].Text = arquivo;
				d.BeginInvoke((MethodInvoker)((Button)d.Controls["executarButton"]).PerformClick);
				return true;
			});
		}

		[Fact]
		public void ExportaEImportaNaOutraEmpresa_SobreCalculadasRecusado()
		{
			using (Ambiente ambiente = new Ambiente())
			{
				string arquivo = System.IO.Path.Combine(ambiente.Raiz, "ferias.txt");
				List<string> exportacao, recusa, importacao;
				using (MainForm form = Tela.Abre<MainForm>())
				{
					exportacao = ImportaOuExporta(form, "exportarButton", arquivo);
					// Importing back into the same company refuses the lines whose employee
					// already has calculations.
					recusa = ImportaOuExporta(form, "importarButton", arquivo);
				}
				// FOLHA_EMPRESA selects the second sample company for the next form, and is
				// cleared right after.
				Environment.SetEnvironmentVariable("FOLHA_EMPRESA", "Outra");
				using (MainForm form = Tela.Abre<MainForm>())
				{
					importacao = ImportaOuExporta(form, "importarButton", arquivo);
				}
				Environment.SetEnvironmentVariable("FOLHA_EMPRESA", null);
				Assert.Contains("6 registro(s) exportado(s).", exportacao);
				Assert.Contains("4 registro(s) importado(s).\nLinha 4: O funcionário já possui cálculos de férias efetuados.\nLinha 5: O funcionário já possui cálculos de férias efetuados.", recusa);
				Assert.Contains("6 registro(s) importado(s).", importacao);
				Ferias importado = Periodo(3, 2024, 4);
				// The imported period from 04/2024 keeps its 15 days taken, with no calculation
				// brought over.
				Assert.Equal(15m, importado.SituacaoFerias.NumeroDiasGozados);
				Assert.Empty(importado.Calculos);
			}
		}

		[Fact]
		public void Situacao_DireitoPelasFaltasEAvosPelosDiasDoMes()
		{
			using (new Ambiente())
			{
				// No form is opened, so the company is set directly.
				RadarInstance.DefineEmpresa(Dados.AbreEmpresa(null));
				FeriasBiz biz = new FeriasBiz(RadarInstance.EmpresaAtual);
				// A period covering all of 2026, for employee 2.
				Ferias periodo = new Ferias { IdFuncionario = 2, InicioAquisicao = new DateTime(2026, 1, 1), TerminoAquisicao = new DateTime(2026, 12, 31), SituacaoFerias = new SituacaoFerias() };
				Func<decimal, DateTime, SituacaoFerias> situacao = (faltas, data) =>
				{
					periodo.SituacaoFerias.NumeroDiasFalta = faltas;
					return biz.GetSituacaoFerias(periodo, data);
				};
				// Absences against entitlement: 5 give 30, 6 give 24, 15 give 18, 32 give 12, 33
				// give none.
				Assert.Equal(new[] { 30m, 24m, 18m, 12m, 0m }, new[] { 5m, 6m, 15m, 32m, 33m }.Select(f => situacao(f, new DateTime(2027, 1, 1)).NumeroDiasDireito));
				Assert.Equal(TipoSituacaoFerias.NaoTemDireito, situacao(33, new DateTime(2027, 1, 1)).TipoSituacaoFerias);
				// On 14/05/2026 four twelfths are counted, on 15/05/2026 five: 5 × 30 / 12 = 12,5
				// days, still to be negotiated.
				Assert.Equal(4m, situacao(0, new DateTime(2026, 5, 14)).AvosFerias);
				SituacaoFerias meioAno = situacao(0, new DateTime(2026, 5, 15));
				Assert.Equal(new object[] { 5m, 12.5m, TipoSituacaoFerias.PorNegociar }, new object[] { meioAno.AvosFerias, meioAno.NumeroDiasDireito, meioAno.TipoSituacaoFerias });
			}
		}
	}
}
