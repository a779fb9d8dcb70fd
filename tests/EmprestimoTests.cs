/*
 * Exercises FPEmprestimo on the sample data: the individual and collective loan panels, their
 * filter form, the discount list and the rules Emprestimo and EmprestimoBiz apply. Most tests open
 * the main form with Tela.Abre, type through Tela.Digita and answer message boxes with
 * Tela.RespondeMensagens, then read what was stored back through a new EmprestimoBiz on the
 * current company. The sample data start with four individual loans, ids 101 to 104, and one
 * collective loan.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using FPEmprestimo;
using WK;
using WK.Radar;
using WK.Radar.Biz.Ocorrencias;
using WK.Radar.Folha.Biz;
using WK.Radar.Folha.Objetos;
using WK.Radar.Objetos;
using WK.Radar.Windows;
using WK.Windows.Forms;
using Xunit;

namespace Tests
{
	public class EmprestimoTests
	{
		static EmprestimoIndividualUserControl Individual(MainForm form)
		{
			return Tela.Campo<EmprestimoIndividualUserControl>(form, "individualUserControl");
		}

		static EmprestimoColetivoUserControl Coletivo(MainForm form)
		{
			// Checking the radio button swaps the visible panel; DoEvents processes the pending
			// messages so the switch has taken effect before the panel is read.
			Tela.Campo<RadioButton>(form, "coletivoRadioButton").Checked = true;
			Application.DoEvents();
			return Tela.Campo<EmprestimoColetivoUserControl>(form, "coletivoUserControl");
		}

		static EmprestimoBiz Biz()
		{
			// Built fresh on each call, so every check reads what is stored at that moment rather
			// than what a form holds.
			return new EmprestimoBiz(RadarInstance.EmpresaAtual);
		}

		static string Texto(object tela, string campo)
		{
			return Tela.Campo<Control>(tela, campo).Text;
		}

		static string[] Linhas(EmprestimoUserControl tela, int coluna)
		{
			// One cell text per grid row in the given column, in grid order.
			return Enumerable.Range(0, tela.Grid.RowCount).Select(i => Tela.Celula(tela.Grid, i, coluna)).ToArray();
		}

		/// <summary>Fills in the individual loan in reais, in instalments.</summary>
		static void Preenche(EmprestimoIndividualUserControl tela, string empregado, string pagamento, string valor, string parcelas, string inicio, string limite)
		{
			Tela.Digita(tela, "funcionarioTextBox", empregado);
			Tela.Digita(tela, "pagamentoTextBox", pagamento);
			Tela.Digita(tela, "valorTextBox", valor);
			Tela.Digita(tela, "parcelasValorTextBox", parcelas);
			Tela.Digita(tela, "inicioDescontoTextBox", inicio);
			Tela.Digita(tela, "limiteDescontoRescisaoTextBox", limite);
		}

		[Fact]
		public void Inicio_ListaOsEmprestimosDaJanelaDeVisualizacao()
		{
			using (new Ambiente())
			{
				string titulo = null;
				string[] individuais = null, empregados = null, coletivos = null;
				// Runs the real entry point, so the form is the one startup builds; the values are
				// checked after the program has closed.
				Ambiente.Executa(FPEmprestimo.EntryPoint.Main, f =>
				{
					MainForm form = (MainForm)f;
					titulo = form.Text;
					individuais = Linhas(Individual(form), 0);
					empregados = Linhas(Individual(form), 2);
					coletivos = Linhas(Coletivo(form), 0);
				});
				Assert.Equal("Empréstimos - 1 - Empresa Exemplo Ltda", titulo);
				// Codes are the competence month and two-digit year, then the id: 0226-000101 is
				// loan 101 of 02/2026.
				Assert.Equal(new[] { "0226-000101", "0426-000102", "0526-000103", "0526-000104" }, individuais);
				// Column 2 gives each row's employee, in the same order as the codes.
				Assert.Equal(new[] { "Ana Souza", "Bruno Lima", "Carla Dias", "Eduardo Melo" }, empregados);
				Assert.Equal(new[] { "0526-000101" }, coletivos);
			}
		}

		[Fact]
		public void IncluiEmprestimoEmParcelas_CalculaParcelaETermino_ContinuaDepoisDeReabrir()
		{
			using (new Ambiente())
			{
				List<string> avisos;
				using (MainForm form = Tela.Abre<MainForm>())
				{
					EmprestimoIndividualUserControl tela = Individual(form);
					// 1.200,00 in four instalments from 07/2026 gives 1.200 / 4 = 300,00 each, and
					// the fourth falls in 10/2026.
					Preenche(tela, "1", "10/06/2026", "1.200,00", "4", "07/2026", "30,00");
					Assert.Equal("300,00", Texto(tela, "valorDescontoTextBox"));
					Assert.Equal("10/2026", Texto(tela, "terminoDescontoTextBox"));
					// The rescission-limit warning is answered and the loan is still saved, as the
					// reopened list shows.
					avisos = Tela.RespondeMensagens(() => Tela.Clica(tela, "okButton"));
				}
				Assert.Equal(new[] { "A soma dos limites de desconto na rescisão dos empréstimos deste empregado está acima de 30%." }, avisos);
				using (MainForm form = Tela.Abre<MainForm>())
				{
					// The saved loan is id 105, next after the sample's 104, in competence 06/2026
					// taken from the 10/06/2026 payment date.
					Assert.Contains("0626-000105", Linhas(Individual(form), 0));
				}
				// The key is competence, employee and id, the same parts the list code shows.
				Emprestimo novo = Biz().Le(new ChaveCompostaFuncionario(new MesAno(6, 2026), 1, 105));
				Assert.Equal(1200m, novo.ValorTotal);
				Assert.Equal(4, novo.Parcelas);
				Assert.Equal(new MesAno(10, 2026), novo.TerminoDesconto);
			}
		}

		[Fact]
		public void PercentualSobreOSalario_PreencheOTotalPeloSalarioDoEmpregado()
		{
			using (new Ambiente())
			using (MainForm form = Tela.Abre<MainForm>())
			{
				EmprestimoIndividualUserControl tela = Individual(form);
				Tela.Digita(tela, "pagamentoTextBox", "10/06/2026");
				Tela.Campo<WKValorTextBox>(tela, "valorTextBox").TipoValor = TipoValor.Percentual;
				Tela.Campo<TipoValorBaseComboBox>(tela, "baseCalculoComboBox").TipoValorBaseSelecionado = TipoValorBase.SalarioMensal;
				Tela.Digita(tela, "valorTextBox", "10,00");
				Tela.Digita(tela, "funcionarioTextBox", "2");
				// 10,00 percent of employee 2's monthly salary gives 240,00; on the
				// floor-or-minimum-wage base the same 10 percent gives 180,00.
				Assert.Equal("240,00", Texto(tela, "valorTotalLabel"));
				// Changing only the base recomputes the total, with nothing typed again.
				Tela.Campo<TipoValorBaseComboBox>(tela, "baseCalculoComboBox").TipoValorBaseSelecionado = TipoValorBase.PisoOuSalarioMinimo;
				Assert.Equal("180,00", Texto(tela, "valorTotalLabel"));
			}
		}

		[Fact]
		public void Descontos_AdicionaAlteraERemove()
		{
			using (new Ambiente())
			using (MainForm form = Tela.Abre<MainForm>())
			{
				EmprestimoIndividualUserControl tela = Individual(form);
				Preenche(tela, "1", "10/06/2026", "1.200,00", "4", "07/2026", "30,00");
				DescontosEmprestimosUserControl descontos = Tela.Campo<DescontosEmprestimosUserControl>(tela, "descontosUserControl");
				// A 300,00 discount for 08/2026, paid on 10/08/2026, is added to the 1.200,00
				// loan.
				Tela.Digita(descontos, "competenciaTextBox", "08/2026");
				Tela.Digita(descontos, "valorDescontoTextBox", "300,00");
				Tela.Digita(descontos, "pagamentoTextBox", "10/08/2026");
				Tela.Clica(descontos, "adicionarDescontoButton");
				// Paid 300,00 leaves 1.200,00 - 300,00 = 900,00, and the instalment value stays
				// 300,00.
				Assert.Equal(new[] { "300,00", "900,00", "300,00" }, new[] { Texto(descontos, "valorPagoTextBox"), Texto(descontos, "saldoTextBox"), Texto(tela, "valorDescontoTextBox") });

				WKGrid grade = Tela.Campo<WKGrid>(descontos, "descontosGrid");
				// Clicking the row loads that discount into the fields that Alterar and Remover
				// then act on.
				Tela.ClicaLinha(grade, 0);
				Tela.Digita(descontos, "valorDescontoTextBox", "250,00");
				Tela.Clica(descontos, "alterarDescontoButton");
				// Editing it to 250,00 gives 1.200,00 - 250,00 = 950,00.
				Assert.Equal(new[] { "250,00", "950,00" }, new[] { Texto(descontos, "valorPagoTextBox"), Texto(descontos, "saldoTextBox") });

				Tela.ClicaLinha(grade, 0);
				Tela.Clica(descontos, "removerDescontoButton");
				Assert.Equal(0, grade.RowCount);
				// With no discounts left, the balance returns to the full 1.200,00.
				Assert.Equal("1.200,00", Texto(descontos, "saldoTextBox"));
			}
		}

		[Fact]
		public void Validacoes_SemValorEInicioAntesDoPagamentoBloqueiam_LimiteAcimaDe30AvisaEGrava()
		{
			using (new Ambiente())
			using (MainForm form = Tela.Abre<MainForm>())
			{
				EmprestimoIndividualUserControl tela = Individual(form);
				Preenche(tela, "3", "10/06/2026", "0,00", "4", "07/2026", "20,00");
				// A zero value stops the save with exactly one message.
				Assert.Equal(new[] { "O valor do empréstimo deve ser informado." }, Tela.RespondeMensagens(() => Tela.Clica(tela, "okButton")));

				Preenche(tela, "3", "10/06/2026", "800,00", "4", "05/2026", "20,00");
				// A start in 05/2026 is before the 06/2026 competence of the 10/06/2026 payment,
				// so it is refused too.
				Assert.Equal(new[] { "O início do desconto deve ser posterior à competência do pagamento do empréstimo." }, Tela.RespondeMensagens(() => Tela.Clica(tela, "okButton")));
				// Neither refusal stored anything: the count is still the sample's four.
				Assert.Equal(4, Biz().Busca().Length);

				Preenche(tela, "3", "10/06/2026", "800,00", "4", "07/2026", "40,00");
				List<string> avisos = Tela.RespondeMensagens(() => Tela.Clica(tela, "okButton"));
				// A 40,00 limit above 30 percent only warns, so the loan is saved and the count
				// becomes five.
				Assert.Contains("O limite de desconto na rescisão está acima de 30%", avisos);
				Assert.Equal(5, Biz().Busca().Length);
			}
		}

		[Fact]
		public void Exclui_PerguntaERemove_EmprestimoComDescontoEfetivoERecusado()
		{
			using (new Ambiente())
			using (MainForm form = Tela.Abre<MainForm>())
			{
				EmprestimoIndividualUserControl tela = Individual(form);
				// Row 1 is loan 102, which has no effective discounts and can be deleted.
				Tela.ClicaLinha(tela.Grid, 1);
				// Yes answers the confirmation question.
				List<string> perguntas = Tela.RespondeMensagens(() => Tela.Clica(form, "excluirButton"), DialogResult.Yes);
				Assert.Equal(new[] { "Tem certeza que deseja excluir este empréstimo?" }, perguntas);
				Assert.DoesNotContain("0426-000102", Linhas(tela, 0));
				Assert.DoesNotContain(Biz().Busca(), e => e.Id == 102);

				Tela.ClicaLinha(tela.Grid, 0);
				List<string> recusa = Tela.RespondeMensagens(() => Tela.Clica(form, "excluirButton"), DialogResult.Yes);
				// Loan 101 has effective discounts; after the same confirmation, the refusal is
				// the last message shown.
				Assert.Equal("O empréstimo já possui pagamentos/descontos e não pode ser excluído.", recusa.Last());
				Assert.Contains(Biz().Busca(), e => e.Id == 101);
			}
		}

		[Fact]
		public void Coletivo_UmEmprestimoPorEmpregado_RemoverUmMantemOsOutros_ExcluirRemoveTodos()
		{
			using (new Ambiente())
			using (MainForm form = Tela.Abre<MainForm>())
			{
				EmprestimoColetivoUserControl tela = Coletivo(form);
				Tela.Campo<TipoPeriodoPagamentoComboBox>(tela, "tipoPeriodoPagamentoComboBox").TipoPeriodoPagamentoSelecionado = TipoPeriodoPagamento.Mensal;
				Tela.Digita(tela, "pagamentoTextBox", "05/07/2026");
				Tela.Digita(tela, "valorTextBox", "900,00");
				Tela.Digita(tela, "parcelasValorTextBox", "3");
				Tela.Digita(tela, "inicioDescontoTextBox", "08/2026");
				Tela.Digita(tela, "limiteDescontoRescisaoTextBox", "10,00");
				SelecaoFuncionariosControl selecao = Tela.Campo<SelecaoFuncionariosControl>(tela, "selecaoFuncionariosControl");
				// Employees 1, 2 and 3 are ticked, so the collective creates one individual loan
				// for each.
				selecao.Selecionados = new uint[] { 1, 2, 3 };
				Tela.RespondeMensagens(() => Tela.Clica(tela, "okButton"));

				// The only collective in 07/2026 is the new one, its competence taken from the
				// 05/07/2026 payment date.
				EmprestimoColetivo coletivo = Biz().BuscaColetivos(new MesAno(7, 2026), new MesAno(7, 2026)).Single();
				Emprestimo[] gerados = Biz().Busca().Where(e => e.IdColetivo == coletivo.Id).ToArray();
				Assert.Equal(new uint[] { 1, 2, 3 }, gerados.Select(e => e.IdFuncionario).OrderBy(i => i).ToArray());
				// 900,00 in three instalments gives 300,00 per instalment for every employee.
				Assert.All(gerados, e => Assert.Equal(300m, e.ValorDesconto));

				// Row 1 is the new collective, listed after the sample's 0526-000101.
				Tela.ClicaLinha(tela.Grid, 1);
				selecao.Selecionados = new uint[] { 1, 3 };
				// Saving again with employee 2 unticked removes only that employee's loan and
				// keeps the others.
				Tela.RespondeMensagens(() => Tela.Clica(tela, "okButton"));
				Assert.Equal(new uint[] { 1, 3 }, Biz().Busca().Where(e => e.IdColetivo == coletivo.Id).Select(e => e.IdFuncionario).OrderBy(i => i).ToArray());

				Tela.ClicaLinha(tela.Grid, 1);
				List<string> perguntas = Tela.RespondeMensagens(() => Tela.Clica(form, "excluirButton"), DialogResult.Yes);
				Assert.Equal("Tem certeza que deseja excluir este empréstimo para os empregados selecionados?", perguntas[0]);
				// Deleting the collective removes every loan it generated as well as the
				// collective itself.
				Assert.DoesNotContain(Biz().Busca(), e => e.IdColetivo == coletivo.Id);
				Assert.Null(Biz().LeColetivo(coletivo.Competencia, coletivo.Id));
				Assert.Equal(new[] { "0526-000101" }, Linhas(tela, 0));
			}
		}

		/// <summary>Fills in the filter form's fields and clicks Filtrar.</summary>
		static void Filtra(EmprestimoUserControl tela, params string[] camposEValores)
		{
			Form filtro = tela.FiltroForm;
			filtro.Show();
			// Arguments must come in pairs of a control name and its value; each name is searched
			// through all nested controls of the filter form and must match exactly one.
			for (int i = 0; i < camposEValores.Length; i += 2)
				filtro.Controls.Find(camposEValores[i], true).Single().Text = camposEValores[i + 1];
			((Button)filtro.AcceptButton).PerformClick();
			// Hiding rather than closing keeps the same filter form, with its values, for the next
			// call.
			filtro.Hide();
			Application.DoEvents();
		}

		[Fact]
		public void Filtro_PorEmpregadoEPorValor_MostraNaBarraDeStatus()
		{
			using (new Ambiente())
			using (MainForm form = Tela.Abre<MainForm>())
			{
				EmprestimoIndividualUserControl tela = Individual(form);
				RadarStatusBar barra = Tela.Campo<RadarStatusBar>(form, "statusBar");
				Filtra(tela, "epr_func", "2");
				// Employee 2 has only loan 102.
				Assert.Equal(new[] { "0426-000102" }, Linhas(tela, 0));
				Assert.True(barra.ExibirFiltro);
				// The fields keep their values between calls, so each call clears the field set
				// before and then sets the next.
				Filtra(tela, "epr_func", "", "epr_vlr", "600,00");
				Assert.Equal(new[] { "0526-000103", "0526-000104" }, Linhas(tela, 0));
				Filtra(tela, "epr_vlr", "", "epr_cc", "0526-000101");
				// Filtering by collective code 0526-000101 leaves its two loans, 103 and 104.
				Assert.Equal(new[] { "0526-000103", "0526-000104" }, Linhas(tela, 0));
				Filtra(tela, "epr_cc", "");
				Assert.Equal(4, tela.Grid.RowCount);
				// With every field empty all four loans return and the status bar no longer shows
				// a filter.
				Assert.False(barra.ExibirFiltro);

				EmprestimoColetivoUserControl coletivo = Coletivo(form);
				Filtra(coletivo, "eprc_func", "2");
				Assert.Empty(Linhas(coletivo, 0));
				Filtra(coletivo, "eprc_func", "6");
				// The sample collective covers employees 3 and 6, not 2.
				Assert.Equal(new[] { "0526-000101" }, Linhas(coletivo, 0));
			}
		}

		[Fact]
		public void Atualizar_LeDeNovoOsEmprestimosGravados()
		{
			using (new Ambiente())
			using (MainForm form = Tela.Abre<MainForm>())
			{
				EmprestimoIndividualUserControl tela = Individual(form);
				// Deleted straight through the business layer, so the open grid still shows the
				// loan until Atualizar reads again.
				Biz().Exclui(new ChaveCompostaFuncionario(new MesAno(4, 2026), 2, 102));
				Assert.Contains("0426-000102", Linhas(tela, 0));
				Tela.Clica(form, "atualizarButton");
				Assert.DoesNotContain("0426-000102", Linhas(tela, 0));
			}
		}

		[Fact]
		public void Cancelar_FechaOPrograma()
		{
			using (new Ambiente())
			using (MainForm form = Tela.Abre<MainForm>())
			{
				// The panel's Cancelar closes the main form and, with it, the program.
				Tela.Clica(Individual(form), "cancelarButton");
				Assert.True(form.IsDisposed);
				Assert.Equal(0, Application.OpenForms.Count);
			}
		}

		[Fact]
		public void ValorDesconto_DivideOSaldoPelasParcelasQueFaltam_SemParcelaAvisaQueNaoHaParcelas()
		{
			Emprestimo emprestimo = new Emprestimo { ValorTotal = 1000m, Parcelas = 4, TipoDesconto = TipoValor.MesAno };
			emprestimo.Descontos.Add(new Emprestimo.DescontoEmprestimo { Valor = 400m });
			emprestimo.Descontos.Add(new Emprestimo.DescontoEmprestimo { Valor = 0m });
			// With TipoDesconto MesAno the instalment is the balance over the instalments left:
			// (1.000 - 400) / 3 = 200, so the zero-valued discount does not count as a paid
			// instalment.
			Assert.Equal(200m, emprestimo.ValorDesconto);
			emprestimo.TipoDesconto = TipoValor.Valor;
			emprestimo.ValorDesconto = 250m;
			// With TipoDesconto Valor and 250 a month, 1.000 / 250 gives 4 instalments.
			Assert.Equal(4, emprestimo.GetParcelas());
			Assert.Equal(600m, emprestimo.GetSaldo(emprestimo.Descontos[1]));
			// GetSaldo gives the balance before the given discount: 1.000 before the first, 1.000
			// - 400 = 600 before the second.
			Assert.Equal(1000m, emprestimo.GetSaldo(emprestimo.Descontos[0]));
			emprestimo.TipoDesconto = TipoValor.MesAno;
			emprestimo.Parcelas = 1;
			// The single instalment is already taken by the 400 discount, so none is left and the
			// value becomes 0.
			Assert.Equal(0m, emprestimo.ValorDesconto);
		}

		[Fact]
		public void ExcluiColetivo_EmprestimoComDescontoFicaComOcorrencia()
		{
			using (new Ambiente())
			{
				// No form is opened here, so the company is set by hand before the business object
				// reads it.
				RadarInstance.DefineEmpresa(WK.Radar.Data.Dados.AbreEmpresa(null));
				EmprestimoBiz biz = Biz();
				Emprestimo carla = biz.Le(new ChaveCompostaFuncionario(new MesAno(5, 2026), 3, 103));
				// An effective discount on Carla's loan 103 is what keeps it from being deleted
				// along with the collective.
				carla.Descontos.Add(new Emprestimo.DescontoEmprestimo { Competencia = new MesAno(6, 2026), Valor = 200m, Descontado = true });
				biz.Grava(ref carla);
				EmprestimoColetivo coletivo = biz.LeColetivo(new MesAno(5, 2026), 101);
				OcorrenciaCollection ocorrencias = new OcorrenciaCollection();
				biz.ExcluiColetivo(ref coletivo, ref ocorrencias);
				// The collective keeps only employee 3, one occurrence names that employee, and
				// employee 6's loan 104 is gone.
				Assert.Equal(new uint[] { 3 }, coletivo.GetIdsFuncionarios());
				Assert.Equal("3 - Carla Dias", ((OcorrenciaCalculoException)ocorrencias.Single()).Funcionario);
				Assert.Null(biz.Le(new ChaveCompostaFuncionario(new MesAno(5, 2026), 6, 104)));
			}
		}
	}
}
