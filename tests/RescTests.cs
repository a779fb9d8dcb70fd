/*
 * Tests the termination program end to end. Each test fills the main screen for an employee with
 * Preenche and saves with OK, Simular or another button through Grava. It then reads the stored
 * terminations, payroll events and employee records back from the repositories. The default fill
 * is employee 3 with reason 1, so most tests share one known calculation whose amounts are checked
 * here, in the reports and in the GRRF file. Seleciona drives the tree views, and Menu builds the
 * list's right-click menu through reflection, so Item can click an entry that opens further
 * dialogs. Tela.Responde is given one callback for each dialog expected.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using FPResc;
using WK.Radar;
using WK.Radar.Data;
using WK.Radar.Folha.Objetos;
using WK.Radar.Objetos;
using WK.Radar.Windows;
using WK.Windows.Forms;
using Xunit;

namespace Tests
{
	public class RescTests
	{
		// Carla Dias (3, admitted on 01/03/2021, R$ 4.500,00, with a dismissal exam), dismissed without cause.
		static void Preenche(MainForm tela, string empregado = "3", string motivo = "1", string demissao = "31/08/2026")
		{
			Tela.Digita(tela, "funcionarioTextBox", empregado);
			Tela.Digita(tela, "motivoRescisaoTextBox", motivo);
			Tela.Digita(tela, "dataDemissaoTextBox", demissao);
			// The notice date box is enabled only for some reasons, so it is filled with the
			// dismissal date only when enabled. The accumulated balance of 12000 feeds the FGTS
			// fine checked in the GRRF test.
			if (Tela.Campo<Control>(tela, "dataAvisoPrevioTextBox").Enabled) Tela.Digita(tela, "dataAvisoPrevioTextBox", demissao);
			Tela.Campo<WKValorTextBox>(tela, "valorAcumuladoTextBox").Valor = 12000;
		}

		static List<string> Grava(MainForm tela, string botao = "okButton")
		{
			// Returns whatever Tela.RespondeMensagens gathers while the button runs; the tests
			// search it for message texts and also for a window title.
			return Tela.RespondeMensagens(() => Tela.Clica(tela, botao));
		}

		static List<Rescisao> Rescisoes()
		{
			// Without the sample ones (Ana, not calculated, and Bruno, cancelled).
			return new Repositorio<Rescisao>(RadarInstance.EmpresaAtual).Busca(r => r.IdFuncionario > 2);
		}

		static Dictionary<string, decimal> Valores(Rescisao rescisao)
		{
			// Maps the events of the calculation's payroll by description; ToDictionary throws if
			// two events share a description.
			return new Repositorio<FolhaFuncionario>(RadarInstance.EmpresaAtual).Le(f => f.IdCalculo == rescisao.IdCalculo).Eventos.ToDictionary(e => e.Descricao, e => e.Valor);
		}

		static void Seleciona(MainForm tela, string arvore, string texto)
		{
			TreeView tree = Tela.Campo<TreeView>(tela, arvore);
			// Only children of the root node are searched, and DoEvents lets the grid refresh
			// before it is read.
			tree.SelectedNode = tree.Nodes[0].Nodes.Cast<TreeNode>().Single(n => n.Text == texto);
			Application.DoEvents();
		}

		[Fact]
		public void OK_CalculaPeloSalarioEDatasEGrava()
		{
			using (new Ambiente())
			using (MainForm tela = Tela.Abre<MainForm>())
			{
				// Reason 5 is typed first and then replaced by 1, checking that the notice date
				// box ends up enabled for reason 1.
				Preenche(tela, motivo: "5");
				Tela.Digita(tela, "motivoRescisaoTextBox", "1");
				Assert.True(Tela.Campo<Control>(tela, "dataAvisoPrevioTextBox").Enabled);
				Preenche(tela);
				Assert.Equal("01/03/2021", Tela.Campo<Control>(tela, "dataAdmissaoTextBox").Text);
				Assert.Equal("09/09/2026", Tela.Campo<Control>(tela, "dataPagamentoTextBox").Text);
				// 45 days of notice is consistent with 30 days plus 3 for each of the five full
				// years of service.
				Assert.Equal("45", Tela.Campo<Control>(tela, "qtdDiasAvisoPrevioTextBox").Text);
				Tela.Campo<CheckBox>(tela, "fgtsMesAnteriorCheckBox").Checked = true;
				Assert.Equal(382m, Tela.Campo<WKValorTextBox>(tela, "depositoTextBox").Valor);
				List<string> telas = Grava(tela);

				Rescisao rescisao = Rescisoes().Single();
				Assert.Equal(TipoRescisao.Normal, rescisao.TipoRescisao);
				// The balance is the full 4500; notice is 4500 × 45 / 30 = 6750; the 13th is 4500
				// × 10 / 12 = 3750; holidays are 4500 × 8 / 12 = 3000, and their third is 1000.
				Assert.Equal(new Dictionary<string, decimal> { { "Saldo de Salário", 4500m }, { "Aviso Prévio Indenizado", 6750m },
					{ "13º Salário Proporcional", 3750m }, { "Férias Proporcionais", 3000m }, { "1/3 Férias Proporcionais", 1000m } }, Valores(rescisao));
				Assert.Contains("Cálculo Rescisão", telas);
				Funcionario carla = new Repositorio<Funcionario>(RadarInstance.EmpresaAtual).Le(f => f.Id == 3);
				// Saving a normal termination also writes the dismissal date and the reason's
				// description onto the employee.
				Assert.Equal(new DateTime(2026, 8, 31), carla.DataDemissao);
				Assert.Equal("Dispensa sem justa causa", carla.DescricaoMotivoDemissao);
			}
		}

		[Fact]
		public void Lista_PorDataEPorEmpregado_AposReabrir()
		{
			using (new Ambiente())
			{
				using (MainForm tela = Tela.Abre<MainForm>())
				{
					Preenche(tela);
					Grava(tela);
				}
				using (MainForm tela = Tela.Abre<MainForm>())
				{
					WKGrid grade = Tela.Campo<WKGrid>(tela, "wkGrid");
					Seleciona(tela, "dataTreeView", "2026");
					// Columns in order: employee id, name, admission, dismissal, payment and type.
					// Index 6 is the additional-information column, whose position the
					// InformacoesAdicionais test asserts.
					Assert.Equal(new[] { "3", "Carla Dias", "01/03/2021", "31/08/2026", "09/09/2026", "Normal", "Não", "Matriz" },
						Enumerable.Range(0, 8).Select(c => Tela.Celula(grade, 0, c)).ToArray());
					Seleciona(tela, "dataTreeView", "2027");
					Assert.Equal(0, grade.RowCount);
					// Tab 1 holds the employee tree, whose nodes read "id - name".
					Tela.Campo<TabControl>(tela, "treeTabControl").SelectedIndex = 1;
					Seleciona(tela, "empregadoTreeView", "3 - Carla Dias");
					Assert.Equal(1, grade.RowCount);
				}
			}
		}

		[Fact]
		public void SemExameDemissional_PedeOExameENaoGrava()
		{
			using (new Ambiente())
			using (MainForm tela = Tela.Abre<MainForm>())
			{
				Preenche(tela, "10");
				// Employee 10 has no dismissal exam. Answering Yes to the first message leads to a
				// second one naming another program, and nothing is saved.
				List<string> mensagens = Tela.RespondeMensagens(() => Tela.Clica(tela, "okButton"), DialogResult.Yes);
				Assert.Contains("Demissional", mensagens[0]);
				Assert.Contains("DFFunc.exe", mensagens[1]);
				Assert.Empty(Rescisoes());
			}
		}

		[Fact]
		public void Simular_GravaSimulada_EOKNelaGravaNormal()
		{
			using (new Ambiente())
			using (MainForm tela = Tela.Abre<MainForm>())
			{
				Preenche(tela);
				Grava(tela, "simularButton");
				Assert.Equal(TipoRescisao.Simulada, Rescisoes().Single().TipoRescisao);
				// A simulation leaves the employee's dismissal date at DateTime.MinValue.
				Assert.Equal(DateTime.MinValue, new Repositorio<Funcionario>(RadarInstance.EmpresaAtual).Le(f => f.Id == 3).DataDemissao);

				// Typing the employee again loads the simulation. OK then turns that same record
				// into a normal one, since Single still finds only one.
				Tela.Digita(tela, "funcionarioTextBox", "3");
				Assert.Equal("Simulada", Tela.Campo<Control>(tela, "rescisaoTextBox").Text);
				Grava(tela);
				Assert.Equal(TipoRescisao.Normal, Rescisoes().Single().TipoRescisao);
			}
		}

		[Fact]
		public void RescisaoComplementar_FeitaDaGravada()
		{
			using (new Ambiente())
			using (MainForm tela = Tela.Abre<MainForm>())
			{
				Preenche(tela);
				Grava(tela);
				Rescisao normal = Rescisoes().Single();
				Tela.Digita(tela, "funcionarioTextBox", "3");
				Tela.Clica(tela, "rescisaoComplementarButton");
				Assert.Equal("Complementar", Tela.Campo<Control>(tela, "rescisaoTextBox").Text);
				Tela.Campo<TipoMotivoComplementarComboBox>(tela, "tipoMotivoComplementarComboBox").TipoMotivoComplementarSelecionado = TipoMotivoComplementar.COMPLEMENTO_NORMAL;
				Tela.Digita(tela, "dataComplemTextBox", "15/10/2026");
				Tela.Digita(tela, "dataPagamentoTextBox", "20/10/2026");
				Grava(tela);
				// The complementary record points back to the normal one through
				// IdRescisaoAnterior, and its date is added to the employee's list of
				// complementary dates.
				Rescisao complementar = Rescisoes().Single(r => r.Id != normal.Id);
				Assert.Equal(TipoRescisao.Complementar, complementar.TipoRescisao);
				Assert.Equal(normal.Id, complementar.IdRescisaoAnterior);
				Assert.Equal(new[] { new DateTime(2026, 10, 15) }, new Repositorio<Funcionario>(RadarInstance.EmpresaAtual).Le(f => f.Id == 3).DatasRescisaoComplementar);
				// With no new pay there is no FGTS difference, so no fine on the balance again.
				Assert.Equal(0m, new Repositorio<FolhaFuncionario>(RadarInstance.EmpresaAtual).Le(f => f.IdCalculo == complementar.IdCalculo)
					.Totalizadores.Single(t => t.TipoAcumulador == TipoAcumulador.MultaFGTS).ValorCalculado);
			}
		}

		[Fact]
		public void CodigoDigitado_SoEscolheOEmpregadoAoSairDoCampo()
		{
			using (new Ambiente())
			using (MainForm tela = Tela.Abre<MainForm>())
			{
				// "1" (Ana, who has a saved termination) is only a step towards "10" (Igor).
				FuncionarioTextBox campo = Tela.Campo<FuncionarioTextBox>(tela, "funcionarioTextBox");
				Action<string, object> chama = (metodo, argumento) => typeof(Control).GetMethod(metodo, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(campo, new[] { argumento });
				foreach (string texto in new[] { "1", "10" })
				{
					// The protected key handlers are invoked by reflection around each text
					// change, as if the digits were typed. Admission stays at the empty mask until
					// OnLeave picks the employee.
					chama("OnKeyDown", new KeyEventArgs(Keys.D0));
					campo.Text = texto;
					chama("OnKeyUp", new KeyEventArgs(Keys.D0));
				}
				Assert.Equal("00/00/0000", Tela.Campo<Control>(tela, "dataAdmissaoTextBox").Text);
				chama("OnLeave", EventArgs.Empty);
				Assert.Equal("06/05/2019", Tela.Campo<Control>(tela, "dataAdmissaoTextBox").Text);
				Assert.Equal("Normal", Tela.Campo<Control>(tela, "rescisaoTextBox").Text);
			}
		}

		[Fact]
		public void Composicao_GravaDemissaoNoMesBloqueado()
		{
			using (new Ambiente())
			using (MainForm tela = Tela.Abre<MainForm>())
			{
				Preenche(tela, demissao: "14/02/2025");
				// The first save is refused with a message about the lock. The composition command
				// then switches the screen to a mode where the same dismissal is saved as
				// Composicao.
				Assert.Contains("bloqueio", Grava(tela)[0]);
				Tela.Campo<Command>(tela, "composicaoCommand").Execute(Tela.Campo<ToolBarButton>(tela, "composicaoToolBarButton"));
				// The fields are filled again after the switch, and the import menu entry is
				// enabled in this mode.
				Preenche(tela, demissao: "14/02/2025");
				Assert.True(Tela.Campo<MenuItem>(tela, "arquivoImportarMenuItem").Enabled);
				Grava(tela);
				Assert.Equal(TipoRescisao.Composicao, Rescisoes().Single().TipoRescisao);
			}
		}

		[Fact]
		public void InformacoesAdicionais_GravaOsCampos()
		{
			using (new Ambiente())
			using (MainForm tela = Tela.Abre<MainForm>())
			{
				Preenche(tela);
				Grava(tela);
				Tela.Digita(tela, "funcionarioTextBox", "3");
				Tela.Responde(() => Tela.Clica(tela, "infAdicButton"), dialogo =>
				{
					// The dialog opened by the button sets the TRCT number and closes with OK,
					// which stores the number on the termination.
					Tela.Campo<Control>(dialogo, "numeroTRCTTextBox").Text = "123";
					dialogo.DialogResult = DialogResult.OK;
				});
				Assert.Equal("123", Rescisoes().Single().InformacaoAdicional.NumeroTRCT);
				Assert.Equal(6, Tela.Campo<WKGrid>(tela, "wkGrid").Columns.IndexOf(Tela.Campo<WKGridColumn>(tela, "infAdicGridColumn")));
			}
		}

		[Fact]
		public void Excluir_SimulacaoPerguntaEExclui_NormalRecusadaPelaLicenca()
		{
			using (new Ambiente())
			using (MainForm tela = Tela.Abre<MainForm>())
			{
				RadarCommandList comandos = Tela.Campo<RadarCommandList>(tela, "radarCommandList");
				MenuItem excluir = Tela.Campo<MenuItem>(tela, "editarExcluirMenuItem");
				Preenche(tela);
				Grava(tela, "simularButton");
				Tela.Digita(tela, "funcionarioTextBox", "3");
				// Deleting a simulation asks only for confirmation and removes it.
				List<string> mensagens = Tela.RespondeMensagens(() => comandos.ExcluirCommand.Execute(excluir), DialogResult.Yes);
				Assert.Equal(new[] { "Confirma a exclusão do registro?" }, mensagens);
				Assert.Empty(Rescisoes());

				Preenche(tela);
				Grava(tela);
				Tela.Digita(tela, "funcionarioTextBox", "3");
				// Deleting a normal termination is refused after the confirmation: the second
				// message says the allowed limit is exceeded, and the record stays.
				mensagens = Tela.RespondeMensagens(() => comandos.ExcluirCommand.Execute(excluir), DialogResult.Yes);
				Assert.Contains("excede o limite permitido", mensagens[1]);
				Assert.Single(Rescisoes());
			}
		}

		[Fact]
		public void SemMotivoOuDemissao_MostraAMensagemDoValidador()
		{
			using (new Ambiente())
			using (MainForm tela = Tela.Abre<MainForm>())
			{
				Tela.Digita(tela, "funcionarioTextBox", "3");
				// The validator reports the missing reason first and, once a reason is given, the
				// missing dismissal date.
				Assert.Equal("O motivo deve ser informado.", Tela.RespondeMensagem(() => Tela.Clica(tela, "okButton")));
				Tela.Digita(tela, "motivoRescisaoTextBox", "1");
				Assert.Equal("A data de demissão deve ser informada.", Tela.RespondeMensagem(() => Tela.Clica(tela, "okButton")));
				Assert.Empty(Rescisoes());
			}
		}

		[Fact]
		public void FiltroF9_FiltraAListaPeloTipo()
		{
			using (new Ambiente())
			using (MainForm tela = Tela.Abre<MainForm>())
			{
				Preenche(tela);
				Grava(tela, "simularButton");
				// Employee 3 is saved as a simulation and employee 10, with reason 16, as a normal
				// termination, so the year lists two rows before the filter.
				Preenche(tela, "10", "16");
				Grava(tela);
				Seleciona(tela, "dataTreeView", "2026");
				WKGrid grade = Tela.Campo<WKGrid>(tela, "wkGrid");
				Assert.Equal(2, grade.RowCount);
				Tela.Responde(() => Tela.Campo<RadarCommandList>(tela, "radarCommandList").FiltroCommand.Execute(Tela.Campo<MenuItem>(tela, "exibirFiltroMenuItem")), filtro =>
				{
					CheckedListBox tipos = (CheckedListBox)filtro.Controls.Find("resc_tp", true).Single();
					// Only Simulada is ticked in the filter dialog's resc_tp list. This leaves the
					// single row whose column 5, the type, reads Simulada.
					tipos.SetItemChecked(tipos.Items.Cast<object>().ToList().FindIndex(i => i.ToString() == "Simulada"), true);
					filtro.AcceptButton.PerformClick();
				});
				Assert.Equal(1, grade.RowCount);
				Assert.Equal("Simulada", Tela.Celula(grade, 0, 5));
				Assert.True(Tela.Campo<RadarStatusBar>(tela, "radarStatusBar").ExibirFiltro);
			}
		}

		[Fact]
		public void Cancelar_FechaOPrograma()
		{
			using (new Ambiente())
			using (MainForm tela = Tela.Abre<MainForm>())
			{
				Tela.Clica(tela, "cancelarButton");
				Assert.True(tela.IsDisposed);
				Assert.Equal(0, Application.OpenForms.Count);
			}
		}

		static string Documento(Form documento)
		{
			// Reads the document's text, then sets OK so the dialog closes.
			string texto = documento.Controls.Find("documentoTextBox", true)[0].Text;
			documento.DialogResult = DialogResult.OK;
			return texto;
		}

		// The right-click menu on the list's row (from 0).
		static Menu.MenuItemCollection Menu(MainForm tela, int linha)
		{
			RescisaoGrid grade = Tela.Campo<RescisaoGrid>(tela, "wkGrid");
			Tela.ClicaLinha(grade, linha);
			ContextMenu menu = new ContextMenu();
			// A fresh ContextMenu is passed to the grid's protected OnContextMenu, invoked by
			// reflection, which fills it for the row clicked just before.
			typeof(RescisaoGrid).GetMethod("OnContextMenu", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(grade, new object[] { menu });
			return menu.MenuItems;
		}

		static MenuItem Item(MainForm tela, int linha, string texto)
		{
			return Menu(tela, linha).Cast<MenuItem>().Single(m => m.Text == texto);
		}

		static string[] Itens(MainForm tela, int linha)
		{
			return Menu(tela, linha).Cast<MenuItem>().Select(m => m.Text).ToArray();
		}

		[Fact]
		public void VisualizarCalculo_MostraEAlteraOsValores_NAUTeCANSoComOQueOCodigoPermite()
		{
			using (new Ambiente())
			using (MainForm tela = Tela.Abre<MainForm>())
			{
				Preenche(tela);
				Grava(tela);
				Seleciona(tela, "dataTreeView", "2026");
				// A saved normal termination offers the calculation view, reports, averages and
				// GRRF besides the two copy entries.
				Assert.Equal(new[] { "Visualizar Cálculo...", "Relatórios...", "Relatórios de Médias...", "GRRF Eletrônica...", "Copiar", "Copiar Tudo" }, Itens(tela, 0));
				string saldo = null;
				Tela.Responde(() => Item(tela, 0, "Visualizar Cálculo...").PerformClick(), calculo =>
				{
					WKGrid valores = (WKGrid)calculo.Controls.Find("valoresGrid", true)[0];
					saldo = Tela.Celula(valores, 0, 3);
					// Row 1 of the values grid is the notice event. Changing it to 7000 stores the
					// new value and marks the calculation as having altered payrolls.
					Tela.ClicaLinha(valores, 1);
					((WKValorTextBox)calculo.Controls.Find("valorTextBox", true)[0]).Valor = 7000;
					((Button)calculo.Controls.Find("alterarButton", true)[0]).PerformClick();
					calculo.DialogResult = DialogResult.OK;
				});
				Assert.Equal("4.500,00", saldo);
				Rescisao rescisao = Rescisoes().Single();
				Assert.Equal(7000m, Valores(rescisao)["Aviso Prévio Indenizado"]);
				Assert.True(new Repositorio<Calculo>(RadarInstance.EmpresaAtual).Le(c => c.Id == rescisao.IdCalculo).TemFolhasAlteradas);
				// The sample ones: Bruno, cancelled, and Ana, not calculated.
				Seleciona(tela, "dataTreeView", "2025");
				// Under the earlier year, row 0 is the cancelled sample, whose menu lacks averages
				// and GRRF, and row 1 is the uncalculated one, which offers only copying.
				Assert.Equal(new[] { "Visualizar Cálculo...", "Relatórios...", "Copiar", "Copiar Tudo" }, Itens(tela, 0));
				Assert.Equal(new[] { "Copiar", "Copiar Tudo" }, Itens(tela, 1));
			}
		}

		[Fact]
		public void Relatorios_DoisLeiautesDaoOsSeusDocumentos_EAsMediasDasVerbasVariaveis()
		{
			using (new Ambiente())
			{
				List<string> documentos = new List<string>();
				Ambiente.Executa(FPResc.EntryPoint.Main, f =>
				{
					MainForm tela = (MainForm)f;
					Preenche(tela);
					Grava(tela);
					Seleciona(tela, "dataTreeView", "2026");
					// For each layout, the first callback picks it in the selection dialog and the
					// second reads the document that follows.
					foreach (string leiaute in new[] { "Leiautes de Termo de Rescisão Portaria MTE nº 1.621", "Leiautes Comunicado de Dispensa" })
						Tela.Responde(() => Item(tela, 0, "Relatórios...").PerformClick(), selecao =>
						{
							ListBox tipos = (ListBox)selecao.Controls.Find("tiposListBox", true)[0];
							tipos.SelectedIndex = tipos.Items.Cast<object>().ToList().FindIndex(t => t.ToString() == leiaute);
							selecao.DialogResult = DialogResult.OK;
						}, documento => documentos.Add(Documento(documento)));
					Tela.Responde(() => Item(tela, 0, "Relatórios de Médias...").PerformClick(),
						pergunta => pergunta.DialogResult = DialogResult.OK, documento => documentos.Add(Documento(documento)));
				});
				// The net of 19.000,00 is the sum of the five events checked in the OK test: 4500
				// + 6750 + 3750 + 3000 + 1000.
				Assert.Contains("Aviso Prévio Indenizado                       6.750,00", documentos[0]);
				Assert.Contains("Valor líquido:              19.000,00", documentos[0]);
				Assert.Contains("COMUNICADO DE DISPENSA", documentos[1]);
				Assert.Contains("31/08/2026 (45 dias)", documentos[1]);
				// The averages cover the twelve months before dismissal; 1.005,00 of overtime
				// divided by 12 gives 83,75.
				Assert.Contains("Período: 08/2025 a 07/2026", documentos[2]);
				Assert.Contains("Horas Extras                          1.005,00           83,75", documentos[2]);
			}
		}

		[Fact]
		public void GRRF_MostraOFGTSEGravaOArquivo()
		{
			using (Ambiente ambiente = new Ambiente())
			using (MainForm tela = Tela.Abre<MainForm>())
			{
				Preenche(tela);
				Grava(tela);
				Seleciona(tela, "dataTreeView", "2026");
				string arquivo = System.IO.Path.Combine(ambiente.Raiz, "grrf.txt");
				string total = null;
				// Three callbacks in turn: the GRRF dialog reads the total and starts generation,
				// a message is acknowledged with OK, and the GRRF dialog is then cancelled.
				Tela.Responde(() => Item(tela, 0, "GRRF Eletrônica...").PerformClick(), grrf =>
				{
					total = Tela.Celula((WKGrid)grrf.Controls.Find("grrfGrid", true)[0], 0, 4);
					grrf.Controls.Find("arquivoTextBox", true)[0].Text = arquivo;
					// After the step: Mono's timer does not tick again while a step runs.
					grrf.BeginInvoke((MethodInvoker)((Button)grrf.Controls.Find("gerarButton", true)[0]).PerformClick);
				}, mensagem => mensagem.DialogResult = DialogResult.OK, grrf => grrf.DialogResult = DialogResult.Cancel);
				// A 40 % fine on the balance for termination purposes (12.000,00) and the termination's FGTS (8 % of 15.000,00).
				Assert.Equal("6.480,00", total);
				// 15.000,00 is the sum of balance, notice and 13th, and 8 % of it is 1.200,00. The
				// fine is 40 % of 12.000,00 + 1.200,00 = 5.280,00, so the total is 1.200,00 +
				// 5.280,00 = 6.480,00.
				Assert.Equal("3;Carla Dias;31/08/2026;1200,00;0,00;5280,00;6480,00", System.IO.File.ReadAllLines(arquivo)[1]);
			}
		}

		[Fact]
		public void ExportaEImportaEmOutraEmpresa_AvisaOEmpregadoQueNaoExiste()
		{
			using (Ambiente ambiente = new Ambiente())
			using (MainForm tela = Tela.Abre<MainForm>())
			{
				Preenche(tela, "10", "16");
				Grava(tela);
				string arquivo = System.IO.Path.Combine(ambiente.Raiz, "rescisoes.txt");
				Action<Form> executa = form =>
				{
					form.Controls.Find("arquivoTextBox", true)[0].Text = arquivo;
					// The run button is posted with BeginInvoke, as in the GRRF test, and the same
					// callbacks serve both export and import.
					form.BeginInvoke((MethodInvoker)((Button)form.Controls.Find("executarButton", true)[0]).PerformClick);
				};
				string resultado = null;
				Action<Form> fecha = form => form.DialogResult = DialogResult.Cancel;
				Tela.Responde(() => Tela.Campo<Command>(tela, "exportacaoCommand").Execute(null), executa, mensagem => mensagem.DialogResult = DialogResult.OK, fecha);
				// Switching to the company Outra makes the import write there.
				RadarWinApp.Current.AbreEmpresa("Outra");
				Tela.Responde(() => Tela.Campo<Command>(tela, "importacaoCommand").Execute(null), executa,
					mensagem => { resultado = Tela.Textos(mensagem); mensagem.DialogResult = DialogResult.OK; }, fecha);
				// The sample Ana and Bruno are also in Outra; Igor is not.
				Assert.Equal("2 registro(s) importado(s).\nLinha 4: O empregado de id 10 não existe.", resultado);
				// Afterwards only the sample terminations of employees 1 and 2 are present in
				// Outra; the one for employee 10 was refused.
				Assert.Equal(new uint[] { 1, 2 }, new Repositorio<Rescisao>(RadarInstance.EmpresaAtual).Busca(r => r.IdFuncionario < 500).Select(r => r.IdFuncionario).ToArray());
			}
		}

		[Fact]
		public void ConfigurarLista_EscondeAColuna()
		{
			using (new Ambiente())
			using (MainForm tela = Tela.Abre<MainForm>())
			{
				MenuItem configurar = Tela.Campo<MenuItem>(tela, "exibirConfigurarListaMenuItem");
				// PerformSelect is raised before the submenu entries are looked up, and clicking
				// Tipo hides column 5, the type column.
				configurar.PerformSelect();
				configurar.MenuItems.Cast<MenuItem>().Single(m => m.Text == "Tipo").PerformClick();
				// The WKGrid's first child control is a DataGridView, whose columns carry the
				// visibility.
				DataGridView grade = (DataGridView)Tela.Campo<WKGrid>(tela, "wkGrid").Controls[0];
				Assert.False(grade.Columns[5].Visible);
				Assert.True(grade.Columns[4].Visible);
			}
		}
	}
}
