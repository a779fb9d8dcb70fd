/*
 * Drives the government tables program's main form through its private controls to check how INSS
 * and IRRF tables are listed, included, changed, deleted and validated. Each test builds a new
 * Ambiente and opens MainForm with Tela.Abre, or runs the program's Main through Ambiente.Executa.
 * It fills fields by reflection, clicks buttons, then reads the stored tables back through INSSBiz
 * or IRRFBiz. Tests often reopen the form to see that the change reached the trees. The trees
 * group tables by year, then month, then validity date: a month with one table holds it in its Tag
 * and has no child nodes, while a month with several tables lists them as children and has a null
 * Tag.
 */
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using FPTabGov;
using WK;
using WK.Radar;
using WK.Radar.Folha.Biz;
using WK.Radar.Folha.Objetos;
using WK.Windows.Forms;
using Xunit;

namespace Tests
{
	public class TabGovTests
	{
		static void Texto(object tela, string campo, string texto)
		{
			// Setting Text raises no Validating event, unlike typing and leaving the field, so
			// tests that need the validation call the handler themselves.
			Tela.Campo<Control>(tela, campo).Text = texto;
		}

		static void Valor(object tela, string campo, decimal valor)
		{
			Tela.Campo<WKValorTextBox>(tela, campo).Valor = valor;
		}

		static void Adiciona(object tela, string itensEditor)
		{
			// The add button turns the fields filled at that moment into a new row of the editor's
			// list, so the fields are set before each call.
			Tela.Campo<ItensEditor>(tela, itensEditor).AdicionarButton.PerformClick();
		}

		static TreeNode No(object tela, string arvore, params string[] caminho)
		{
			// The walk starts below the single root node, so caminho begins with a year. It
			// returns null as soon as a step matches no node, and SingleOrDefault throws if two
			// siblings share a text.
			TreeNodeCollection nos = Tela.Campo<TreeView>(tela, arvore).Nodes[0].Nodes;
			TreeNode no = null;
			foreach (string texto in caminho)
			{
				no = nos.Cast<TreeNode>().SingleOrDefault(n => n.Text == texto);
				if (no == null) return null;
				nos = no.Nodes;
			}
			return no;
		}

		static string[] Textos(TreeNode no)
		{
			return no.Nodes.Cast<TreeNode>().Select(n => n.Text).ToArray();
		}

		static IRRFUserControl AbaIRRF(MainForm form)
		{
			// The IRRF page is the second tab; DoEvents lets the tab change be processed before
			// its control is used.
			Tela.Campo<TabControl>(form, "tabelasTabControl").SelectedIndex = 1;
			Application.DoEvents();
			return Tela.Campo<IRRFUserControl>(form, "irrfUserControl");
		}

		[Fact]
		public void Inicio_ArvoresListamAsTabelasPorAnoMesEVigencia()
		{
			using (new Ambiente())
			{
				string titulo = null;
				string[] anosINSS = null, mesesINSS = null, vigenciasINSS = null, vigenciasIRRF = null;
				string[] faixas = null;
				// Main runs the whole program; the callback copies values out while the form is
				// open, and they are asserted after Executa returns.
				Ambiente.Executa(FPTabGov.EntryPoint.Main, f =>
				{
					titulo = f.Text;
					INSSUserControl inss = Tela.Campo<INSSUserControl>(f, "inssUserControl");
					anosINSS = Textos(Tela.Campo<TreeView>(inss, "competenciasINSSTreeView").Nodes[0]);
					mesesINSS = Textos(No(inss, "competenciasINSSTreeView", "2025"));
					vigenciasINSS = Textos(No(inss, "competenciasINSSTreeView", "2025", "01/2025"));
					vigenciasIRRF = Textos(No(Tela.Campo<IRRFUserControl>(f, "irrfUserControl"), "competenciasIRRFTreeView", "2025", "05/2025"));
					// Selecting the month node loads that table's salary bands into the grid read
					// below.
					Tela.Campo<TreeView>(inss, "competenciasINSSTreeView").SelectedNode = No(inss, "competenciasINSSTreeView", "2024", "01/2024");
					WKGrid grade = Tela.Campo<WKGrid>(inss, "salariosBaseINSSGrid");
					faixas = Enumerable.Range(0, grade.RowCount).Select(i => Tela.Celula(grade, i, 0)).ToArray();
				});
				Assert.Equal("Tabelas do Governo - 1 - Empresa Exemplo Ltda", titulo);
				Assert.Equal(new[] { "2024", "2025" }, anosINSS);
				Assert.Equal(new[] { "01/2025" }, mesesINSS);
				Assert.Equal(new[] { "01/01/2025", "15/01/2025" }, vigenciasINSS);
				Assert.Equal(new[] { "01/05/2025", "15/05/2025" }, vigenciasIRRF);
				// Each band starts one cent above the previous limit; for example, a limit of
				// 1.412,00 is followed by a band starting at 1.412,01.
				Assert.Equal(new[] { "Até 1.412,00", "De 1.412,01 a 2.666,68", "De 2.666,69 a 4.000,03", "De 4.000,04 em diante" }, faixas);
			}
		}

		[Fact]
		public void IncluiTabelaINSS_ContinuaDepoisDeReabrir()
		{
			using (new Ambiente())
			{
				using (MainForm form = Tela.Abre<MainForm>())
				{
					INSSUserControl uc = Tela.Campo<INSSUserControl>(form, "inssUserControl");
					Texto(uc, "competenciaTextBox", "03/2025");
					Texto(uc, "vigenciaTextBox", "01/03/2025");
					Valor(uc, "recolhimentoMinimoINSSTextBox", 10);
					Valor(uc, "salarioBaseINSSTextBox", 8157.41m);
					Valor(uc, "salarioMinimoINSSTextBox", 1518);
					Texto(uc, "gpsINSSTextBox", "20");
					Texto(uc, "salario13INSSTextBox", "20");
					Texto(uc, "carneINSSTextBox", "15");
					Valor(uc, "valorLimiteINSSTextBox", 2793.88m);
					Valor(uc, "aliquotaINSSTextBox", 9);
					// The row with the higher limit is added first, yet the stored table lists the
					// limits in ascending order.
					Adiciona(uc, "edicaoAliquotaINSS");
					Valor(uc, "valorLimiteINSSTextBox", 1518);
					Valor(uc, "aliquotaINSSTextBox", 7.5m);
					Adiciona(uc, "edicaoAliquotaINSS");
					Valor(uc, "tetoSalarialINSSTextBox", 1906.04m);
					Valor(uc, "valorCotaFilhoINSSTextBox", 65);
					Adiciona(uc, "edicaoSalarioFamilia");
					Texto(uc, "classeContribIndTextBox", "1");
					Valor(uc, "salarioBaseInicialContribIndTextBox", 1518);
					Valor(uc, "salarioBaseFinalContribIndTextBox", 8157.41m);
					Valor(uc, "aliquotaContribIndTextBox", 20);
					Adiciona(uc, "edicaoIntersticio");
					Tela.Clica(uc, "okINSSButton");
				}
				// The new table is found by its competence and checked field by field; the
				// reopened form must then show it under its year and month.
				INSS inss = new INSSBiz(RadarInstance.EmpresaAtual).Busca(null).Single(i => i.Competencia == new MesAno(3, 2025));
				Assert.Equal(1518, inss.SalarioMinimo);
				Assert.Equal(15, inss.DiaVencimentoCarne);
				Assert.Equal(new[] { 1518m, 2793.88m }, inss.GetAliquotas().Select(a => a.ValorLimite).ToArray());
				Assert.Equal(65, inss.GetSalariosFamilia().Single().ValorPagamento);
				Assert.Equal(8157.41m, inss.GetIntersticios().Single().SalarioBaseFinal);
				using (MainForm form = Tela.Abre<MainForm>())
				{
					Assert.NotNull(No(Tela.Campo<INSSUserControl>(form, "inssUserControl"), "competenciasINSSTreeView", "2025", "03/2025"));
				}
			}
		}

		[Fact]
		public void IncluiTabelaIRRF_ContinuaDepoisDeReabrir()
		{
			using (new Ambiente())
			{
				using (MainForm form = Tela.Abre<MainForm>())
				{
					IRRFUserControl uc = AbaIRRF(form);
					Texto(uc, "competenciaIRRFTextBox", "01/2026");
					Texto(uc, "vigenciaIRRFTextBox", "01/01/2026");
					Valor(uc, "aposentadoria65IRRFTextBox", 1903.98m);
					Valor(uc, "quotaDependentesIRRFTextBox", 189.59m);
					// The third-decade option is stored as decendio 3.
					Tela.Campo<RadioButton>(uc, "rdoTerDecendio").Checked = true;
					AliquotasIRUserControl ir = Tela.Campo<AliquotasIRUserControl>(uc, "aliquotasIRUserControl");
					Valor(ir, "valorLimiteTextBox", 5000);
					// This first row gets only a limit, so its rate is stored as zero.
					Adiciona(ir, "edicaoAliquotaIR");
					Valor(ir, "valorLimiteTextBox", 9999999);
					Valor(ir, "percentualTextBox", 27.5m);
					Valor(ir, "parcelaDeduzirTextBox", 908.73m);
					Adiciona(ir, "edicaoAliquotaIR");
					AliquotasIRUserControl plr = Tela.Campo<AliquotasIRUserControl>(uc, "aliquotasPLRUserControl");
					Valor(plr, "valorLimiteTextBox", 7640.80m);
					Adiciona(plr, "edicaoAliquotaIR");
					Tela.Clica(uc, "okIRRFButton");
				}
				// The table is found by its competence, so the check does not depend on the id it
				// received.
				IRRF irrf = new IRRFBiz(RadarInstance.EmpresaAtual).Busca(null).Single(i => i.Competencia == new MesAno(1, 2026));
				Assert.Equal(189.59m, irrf.DeducaoDependente);
				Assert.Equal(3, irrf.DecendioVencimento);
				Assert.Equal(new[] { 0m, 27.5m }, irrf.AliquotasIR.GetAliquotas().Select(a => a.Percentual).ToArray());
				Assert.Equal(7640.80m, irrf.AliquotasPLR.GetAliquotas().Single().ValorLimite);
				using (MainForm form = Tela.Abre<MainForm>())
				{
					Assert.NotNull(No(Tela.Campo<IRRFUserControl>(form, "irrfUserControl"), "competenciasIRRFTreeView", "2026", "01/2026"));
				}
			}
		}

		[Fact]
		public void ContribuicaoIndividual_OitoPorCentoDe1500Da120()
		{
			using (new Ambiente())
			using (MainForm form = Tela.Abre<MainForm>())
			{
				INSSUserControl uc = Tela.Campo<INSSUserControl>(form, "inssUserControl");
				Valor(uc, "aliquotaContribIndTextBox", 8);
				// The text uses pt-BR separators, the culture Tela.Abre sets on the thread.
				Texto(uc, "salarioBaseInicialContribIndTextBox", "1.500,00");
				// Setting Text does not raise Validating, so the private handler is invoked by
				// reflection with a null sender; it computes 8% of 1.500,00, which is 120,00.
				typeof(INSSUserControl).GetMethod("salarioBaseInicialContribIndTextBox_Validating", BindingFlags.Instance | BindingFlags.NonPublic)
					.Invoke(uc, new object[] { null, new System.ComponentModel.CancelEventArgs() });
				Assert.Equal("120,00", Tela.Campo<WKValorTextBox>(uc, "contribIndInicialTextBox").Text);
			}
		}

		[Fact]
		public void AlteraEExcluiTabelaIRRF_SomeDepoisDeReabrir()
		{
			using (new Ambiente())
			{
				using (MainForm form = Tela.Abre<MainForm>())
				{
					IRRFUserControl uc = AbaIRRF(form);
					TreeView arvore = Tela.Campo<TreeView>(uc, "competenciasIRRFTreeView");
					// IRRF table 1 is the only table of 02/2024, so selecting the month node loads
					// it for editing.
					arvore.SelectedNode = No(uc, "competenciasIRRFTreeView", "2024", "02/2024");
					Valor(uc, "quotaDependentesIRRFTextBox", 200);
					Tela.Clica(uc, "okIRRFButton");
					Assert.Equal(200, new IRRFBiz().Busca(null).Single(i => i.Id == 1).DeducaoDependente);
					// Selecting the node again reloads the fields from storage, so the box shows
					// the saved value formatted as 200,00.
					arvore.SelectedNode = No(uc, "competenciasIRRFTreeView", "2024", "02/2024");
					Assert.Equal("200,00", Tela.Campo<WKValorTextBox>(uc, "quotaDependentesIRRFTextBox").Text);
					// Deleting the only table of 2024 removes the whole year from the tree and
					// leaves tables 2 and 3.
					Tela.Clica(form, "excluirButton");
				}
				Assert.Equal(new uint[] { 2, 3 }, new IRRFBiz().Busca(null).Select(i => i.Id).ToArray());
				using (MainForm form = Tela.Abre<MainForm>())
				{
					Assert.Null(No(Tela.Campo<IRRFUserControl>(form, "irrfUserControl"), "competenciasIRRFTreeView", "2024"));
				}
			}
		}

		[Fact]
		public void AlteraEExcluiTabelaINSS_SomeDepoisDeReabrir()
		{
			using (new Ambiente())
			{
				using (MainForm form = Tela.Abre<MainForm>())
				{
					INSSUserControl uc = Tela.Campo<INSSUserControl>(form, "inssUserControl");
					TreeView arvore = Tela.Campo<TreeView>(uc, "competenciasINSSTreeView");
					// Table 3 is the second validity of 01/2025, so its own child node is
					// selected.
					arvore.SelectedNode = No(uc, "competenciasINSSTreeView", "2025", "01/2025", "15/01/2025");
					Valor(uc, "salarioMinimoINSSTextBox", 1520);
					Tela.Clica(uc, "okINSSButton");
					Assert.Equal(1520, new INSSBiz().Busca(null).Single(i => i.Id == 3).SalarioMinimo);
					arvore.SelectedNode = No(uc, "competenciasINSSTreeView", "2025", "01/2025", "15/01/2025");
					// After the deletion the month keeps only table 2, so it loses its child nodes
					// and carries that table in its Tag.
					Tela.Clica(form, "excluirButton");
				}
				Assert.Equal(new uint[] { 1, 2 }, new INSSBiz().Busca(null).Select(i => i.Id).ToArray());
				using (MainForm form = Tela.Abre<MainForm>())
				{
					TreeNode mes = No(Tela.Campo<INSSUserControl>(form, "inssUserControl"), "competenciasINSSTreeView", "2025", "01/2025");
					Assert.Empty(mes.Nodes);
					Assert.Equal(2u, ((INSS)mes.Tag).Id);
				}
			}
		}

		[Fact]
		public void CompetenciaEmBrancoEValorZero_MostramAMensagem()
		{
			using (new Ambiente())
			using (MainForm form = Tela.Abre<MainForm>())
			{
				INSSUserControl inss = Tela.Campo<INSSUserControl>(form, "inssUserControl");
				// On an empty form the competence check comes first; once competence and validity
				// are filled, the zero base salary gives the next message.
				Assert.Equal("A competência deve ser informada.", Tela.RespondeMensagem(() => Tela.Clica(inss, "okINSSButton")));
				Texto(inss, "competenciaTextBox", "03/2025");
				Texto(inss, "vigenciaTextBox", "01/03/2025");
				Valor(inss, "recolhimentoMinimoINSSTextBox", 10);
				Assert.Equal("O valor do campo salário base não pode ser zero", Tela.RespondeMensagem(() => Tela.Clica(inss, "okINSSButton")));
				// The IRRF page checks competence, then the over-65 retirement amount, then the
				// dependant quota. The count of three shows that none of these attempts stored a
				// table.
				IRRFUserControl irrf = AbaIRRF(form);
				Assert.Equal("A competência deve ser informada.", Tela.RespondeMensagem(() => Tela.Clica(irrf, "okIRRFButton")));
				Texto(irrf, "competenciaIRRFTextBox", "01/2026");
				Texto(irrf, "vigenciaIRRFTextBox", "01/01/2026");
				Assert.Equal("O valor do campo aposentadoria 65 anos não pode ser zero", Tela.RespondeMensagem(() => Tela.Clica(irrf, "okIRRFButton")));
				Valor(irrf, "aposentadoria65IRRFTextBox", 1903.98m);
				Assert.Equal("O valor do campo quota dependentes não pode ser zero", Tela.RespondeMensagem(() => Tela.Clica(irrf, "okIRRFButton")));
				Assert.Equal(3, new IRRFBiz().Busca(null).Length);
			}
		}

		[Fact]
		public void MesQueGanhaSegundaVigencia_DeixaDeAbrirUmaTabela()
		{
			using (new Ambiente())
			using (MainForm form = Tela.Abre<MainForm>())
			{
				IRRFUserControl uc = AbaIRRF(form);
				// Before the change, 02/2024 has one table, so the month node carries it in its
				// Tag.
				Assert.NotNull(No(uc, "competenciasIRRFTreeView", "2024", "02/2024").Tag);
				Texto(uc, "competenciaIRRFTextBox", "02/2024");
				Texto(uc, "vigenciaIRRFTextBox", "15/02/2024");
				Valor(uc, "aposentadoria65IRRFTextBox", 1903.98m);
				Valor(uc, "quotaDependentesIRRFTextBox", 189.59m);
				AliquotasIRUserControl ir = Tela.Campo<AliquotasIRUserControl>(uc, "aliquotasIRUserControl");
				Valor(ir, "valorLimiteTextBox", 5000);
				Adiciona(ir, "edicaoAliquotaIR");
				// Saving a second validity for the same month turns the month into the parent of
				// two validity nodes, with no table of its own.
				Tela.Clica(uc, "okIRRFButton");
				TreeNode mes = No(uc, "competenciasIRRFTreeView", "2024", "02/2024");
				Assert.Equal(new[] { "01/02/2024", "15/02/2024" }, Textos(mes));
				Assert.Null(mes.Tag);
			}
		}
	}
}
