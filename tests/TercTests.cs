/*
 * Exercises the third-party registration program end to end over the sample companies. It covers
 * listing, inclusion, change, the values pages of each kind of third party, extra fields, the
 * classification mask, validation, switching company, and export and import. Most tests run
 * EntryPoint.Main through Ambiente.Executa with a callback that works the open form, then read
 * what was stored through TerceiroBiz for the current company. The helpers choose grid rows, raise
 * the events a user's action would raise, answer the message boxes a click opens and operate modal
 * dialogs. They return the message texts so the tests can assert them.
 */
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using FPTerc;
using WK.Objetos;
using WK.Radar;
using WK.Radar.Folha.Biz;
using WK.Radar.Folha.Objetos;
using WK.Radar.Objetos;
using WK.Radar.Windows;
using WK.Windows.Forms;
using Xunit;

namespace Tests
{
	public class TercTests
	{
		static TerceiroBase Gravado(string nome)
		{
			// Reads every third party of the current company and picks the one with that name; it
			// returns null when none has the name and throws when two do.
			return new TerceiroBiz(RadarInstance.EmpresaAtual).Busca((TerceiroFiltro)null).SingleOrDefault(t => t.Nome == nome);
		}

		static void Texto(Form form, string campo, string texto)
		{
			Tela.Campo<Control>(form, campo).Text = texto;
		}

		/// <summary>Picks the characteristic as the user does (SelectionChangeCommitted).</summary>
		static void Caracteristica(Form form, TipoTerceiro tipo)
		{
			BaseEnumComboBox combo = Tela.Campo<BaseEnumComboBox>(form, "caracteristicaComboBox");
			// Setting SelectedEnumValue in code raises no SelectionChangeCommitted, so the event
			// is raised by reflection for the form to react to the new kind.
			combo.SelectedEnumValue = tipo;
			typeof(ComboBox).GetMethod("OnSelectionChangeCommitted", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(combo, new object[] { EventArgs.Empty });
		}

		/// <summary>Shows the record of the grid row with that name.</summary>
		static void Escolhe(Form form, string nome)
		{
			WKGrid grid = Tela.Campo<WKGrid>(form, "wkGrid");
			// Column 2 holds the name; Single fails the test if no row, or more than one row,
			// carries it.
			Tela.ClicaLinha(grid, Enumerable.Range(0, grid.RowCount).Single(i => Tela.Celula(grid, i, 2) == nome));
		}

		static string Ok(Form form)
		{
			// Returns the text of the message box the click opened, or null when none opened, so
			// Assert.Null(Ok(form)) means the click raised no message.
			return Tela.RespondeMensagem(() => Tela.Clica(form, "okButton"));
		}

		static string[] Arvore(TreeNodeCollection nos)
		{
			// Flattens the tree depth first, each node's text followed by its descendants' texts,
			// so a root with 14 entries below it gives 15 texts.
			return nos.Cast<TreeNode>().SelectMany(n => new[] { n.Text }.Concat(Arvore(n.Nodes))).ToArray();
		}

		/// <summary>
		/// Runs abre, which shows the dialog T; with it open, runs opera and closes it. Returns the
		/// message opera opened.
		/// </summary>
		static string Dialogo<T>(Action abre, Action<T> opera) where T : Form
		{
			string mensagem = null;
			// Responde passes the first modal form that abre opens, expected to be the dialog T,
			// to this step. Any message box opera opens is answered inside it, and closing the
			// dialog lets abre return.
			Tela.Responde(abre, dialogo =>
			{
				mensagem = Tela.RespondeMensagem(() => opera((T)dialogo));
				dialogo.Close();
			});
			return mensagem;
		}

		static void Executa(MenuItem item)
		{
			item.PerformClick();
			Application.DoEvents();
		}

		[Fact]
		public void Inicio_ArvoreEGradeListamOsTerceirosPelaClassificacao()
		{
			using (new Ambiente())
			{
				string titulo = null;
				string[] arvore = null, grade = null;
				Ambiente.Executa(EntryPoint.Main, form =>
				{
					titulo = form.Text;
					// The tree holds the root first, then groups and third parties by
					// classification, each shown as classification and name.
					arvore = Arvore(Tela.Campo<TreeView>(form, "treeView").Nodes);
					WKGrid grid = Tela.Campo<WKGrid>(form, "wkGrid");
					// Columns 0 and 1 hold the code and the classification; the grid holds the 14
					// records without the root.
					grade = Enumerable.Range(0, grid.RowCount).Select(i => Tela.Celula(grid, i, 0) + " " + Tela.Celula(grid, i, 1)).ToArray();
				});
				Assert.Equal("Terceiros - 1 - Empresa Exemplo Ltda", titulo);
				Assert.Equal(new[] { "Terceiros", "01 - Benefícios", "01.01 - Transporte", "01.01.001 - Vitória Transportes Ltda" }, arvore.Take(4));
				Assert.Equal("02.02.003 - Wagner Pires", arvore.Last());
				Assert.Equal(14, grade.Length);
				Assert.Equal(new[] { "161 01", "162 01.01", "163 01.01.001" }, grade.Take(3));
			}
		}

		[Fact]
		public void IncluiGrupoETerceiroComCodigoSugerido_ContinuamDepoisDeReabrir()
		{
			using (new Ambiente())
			{
				string codigoSugerido = null;
				Ambiente.Executa(EntryPoint.Main, form =>
				{
					// The group is included first, so the third party under 03.01 has an existing
					// parent level.
					Tela.Campo<RadioButton>(form, "grupoRadioButton").Checked = true;
					Texto(form, "classificacaoTextBox", "03");
					Texto(form, "nomeTextBox", "Fretes");
					Assert.Null(Ok(form));
					// After saving, the code box already shows the next code, which the third
					// party included next receives.
					codigoSugerido = Tela.Campo<Control>(form, "codigoTextBox").Text;
					Tela.Campo<RadioButton>(form, "terceiroRadioButton").Checked = true;
					Texto(form, "classificacaoTextBox", "03.01");
					Texto(form, "nomeTextBox", "Rota Verde Transportes Ltda");
					Caracteristica(form, TipoTerceiro.Transporte);
					Tela.Campo<TipoInscricaoComboBox>(form, "tipoInscricaoComboBox").TipoInscricaoSelecionada = TipoInscricao.CNPJ;
					// The inscription is typed with its mask and stored the same way.
					Texto(form, "inscricaoMascaraTextBox", "66.778.899/0001-86");
					Assert.Null(Ok(form));
				});
				string[] arvore = null;
				Ambiente.Executa(EntryPoint.Main, form => arvore = Arvore(Tela.Campo<TreeView>(form, "treeView").Nodes));
				Assert.Equal("3", codigoSugerido);
				Assert.Contains("03 - Fretes", arvore);
				Assert.Equal("03.01 - Rota Verde Transportes Ltda", arvore.Last());
				TerceiroBase grupo = Gravado("Fretes"), terceiro = Gravado("Rota Verde Transportes Ltda");
				Assert.IsType<TerceiroGrupo>(grupo);
				Assert.Equal(2, grupo.Codigo);
				Assert.IsType<Transporte>(terceiro);
				Assert.Equal(3, terceiro.Codigo);
				Assert.Equal("66.778.899/0001-86", ((Transporte)terceiro).NumeroInscricao);
			}
		}

		[Fact]
		public void AlteraONomeDoTerceiroEscolhidoNaGrade()
		{
			using (new Ambiente())
			{
				Ambiente.Executa(EntryPoint.Main, form =>
				{
					Escolhe(form, "Wagner Pires");
					Texto(form, "nomeTextBox", "Wagner Pires Filho");
					Assert.Null(Ok(form));
				});
				TerceiroBase terceiro = Gravado("Wagner Pires Filho");
				// Changing the name keeps the record's id, kind, classification and inscription.
				Assert.Equal(303u, terceiro.Id);
				Assert.IsType<PrestadorServico>(terceiro);
				Assert.Equal("02.02.003", terceiro.Classificacao);
				Assert.Equal("123.456.789-09", ((Terceiro)terceiro).NumeroInscricao);
			}
		}

		[Fact]
		public void AlteraOsValoresDoBeneficioAlimentacao()
		{
			using (new Ambiente())
			{
				Ambiente.Executa(EntryPoint.Main, form =>
				{
					Escolhe(form, "Viver Bem Refeições Ltda");
					Control valores = Tela.Campo<TabPage>(form, "valorTabPage").Controls[0];
					Tela.Campo<WKValorTextBox>(valores, "valorRefeicaoTextBox").Valor = 32.5m;
					// The employee share is 10 and the company share is stored as the rest, 90;
					// the food value 25 stays as it was.
					Tela.Campo<ParticipacaoControl>(valores, "participacaoControl").Empregado = 10;
					Assert.Null(Ok(form));
				});
				Alimentacao alimentacao = (Alimentacao)Gravado("Viver Bem Refeições Ltda");
				Assert.Equal(25m, alimentacao.ValorAlimentacao);
				Assert.Equal(32.5m, alimentacao.ValorRefeicao);
				Assert.Equal(90m, alimentacao.ValorEmpresa);
				Assert.Equal(10m, alimentacao.ValorEmpregado);
				Assert.Equal(WK.TipoValor.Beneficio, alimentacao.TipoValor);
			}
		}

		[Fact]
		public void AlteraOsValoresDoPlanoDeSaude()
		{
			using (new Ambiente())
			{
				Ambiente.Executa(EntryPoint.Main, form =>
				{
					Escolhe(form, "Vida Plena Operadora de Planos de Saúde");
					Control valores = Tela.Campo<TabPage>(form, "valorTabPage").Controls[0];
					Tela.Campo<WKValorTextBox>(valores, "valorPlanoTextBox").Valor = 410m;
					Tela.Campo<Control>(valores, "coberturaTextBox").Text = "Regional";
					// An employee share of 25 leaves 75 for the company, and the ANS registry
					// stays unchanged.
					Tela.Campo<ParticipacaoControl>(valores, "participacaoControl").Empregado = 25;
					Assert.Null(Ok(form));
				});
				PlanoSaude plano = (PlanoSaude)Gravado("Vida Plena Operadora de Planos de Saúde");
				Assert.Equal(410m, plano.ValorPlano);
				Assert.Equal("Regional", plano.Cobertura);
				Assert.Equal(new[] { 75m, 25m }, new[] { plano.ValorEmpresa, plano.ValorEmpregado });
				Assert.Equal("312345", plano.RegistroANS);
			}
		}

		[Fact]
		public void CampoExtraDoTransporte_GravadoEMostradoDepoisDeReabrir()
		{
			using (new Ambiente())
			{
				// The extra field is found by its control name on its own tab page, while the
				// stored record names it by its label.
				Func<Form, Control> campo = form => Tela.Campo<TabControl>(form, "tabControl").TabPages["camposExtrasTabPage"].Controls["campoExtra1"];
				string mostrado = null;
				Ambiente.Executa(EntryPoint.Main, form =>
				{
					Escolhe(form, "Vitória Transportes Ltda");
					campo(form).Text = "Linhas 10 e 20";
					Assert.Null(Ok(form));
				});
				// A second run of the program, after the first one closed, shows that the value
				// was read back from storage.
				Ambiente.Executa(EntryPoint.Main, form =>
				{
					Escolhe(form, "Vitória Transportes Ltda");
					mostrado = campo(form).Text;
				});
				Assert.Equal("Linhas 10 e 20", mostrado);
				ValorCampoExtra gravado = new WK.Radar.Data.Repositorio<ValorCampoExtra>(RadarInstance.EmpresaAtual).Busca().Single();
				// Exactly one extra value exists, and it is linked to the transport's id.
				Assert.Equal(new object[] { Gravado("Vitória Transportes Ltda").Id, "Linhas atendidas" }, new object[] { gravado.IdRegistro, gravado.Nome });
			}
		}

		[Fact]
		public void Cancelar_FechaOPrograma()
		{
			using (new Ambiente())
			using (MainForm form = Tela.Abre<MainForm>())
			{
				Tela.Clica(form, "cancelarButton");
				// Cancel closes and disposes the main form and leaves no form open.
				Assert.True(form.IsDisposed);
				Assert.Equal(0, Application.OpenForms.Count);
			}
		}

		[Fact]
		public void AlteraAsAliquotasDaCooperativaDeTrabalho()
		{
			using (new Ambiente())
			{
				decimal mostrada = 0;
				Ambiente.Executa(EntryPoint.Main, form =>
				{
					Escolhe(form, "Zelo Cooperativa de Trabalho");
					Control aliquotas = Tela.Campo<TabPage>(form, "valorTabPage").Controls[0];
					// The fifteen-year rate is read before the twenty-year rate is changed; the
					// twenty-five-year rate is left alone.
					mostrada = Tela.Campo<WKValorTextBox>(aliquotas, "quinzeAnosWkValorTextBox").Valor;
					Tela.Campo<WKValorTextBox>(aliquotas, "vinteAnosWkValorTextBox").Valor = 6.5m;
					Assert.Null(Ok(form));
				});
				CooperativaTrabalho cooperativa = (CooperativaTrabalho)Gravado("Zelo Cooperativa de Trabalho");
				Assert.Equal(9m, mostrada);
				Assert.Equal(new[] { 9m, 6.5m, 5m }, new[] { cooperativa.AliquotaQuinzeAnos, cooperativa.AliquotaVinteAnos, cooperativa.AliquotaVinteCincoAnos });
			}
		}

		[Fact]
		public void Propriedades_NovaMascaraReclassificaAArvore_MascaraQueNaoCabeERecusada()
		{
			using (new Ambiente())
			{
				string recusa = null, mascara = null;
				string[] arvore = null;
				Ambiente.Executa(EntryPoint.Main, form =>
				{
					MenuItem propriedades = Tela.Campo<MenuItem>(form, "propriedadesMenuItem");
					// A mask with one digit per level cannot hold the existing classifications, so
					// saving is refused with a message naming the first record that does not fit.
					recusa = Dialogo<PropriedadesForm>(() => Executa(propriedades), dialogo =>
					{
						Tela.Campo<Control>(dialogo, "propriedadesFormasAcesso").Controls["mascaraTextBox"].Text = "#.#";
						Tela.Clica(dialogo, "okButton");
					});
					Dialogo<PropriedadesForm>(() => Executa(propriedades), dialogo =>
					{
						// A wider mask is accepted and every stored classification is reformatted
						// with leading zeros; for example, 01.01.001 becomes 001.01.0001.
						Tela.Campo<Control>(dialogo, "propriedadesFormasAcesso").Controls["mascaraTextBox"].Text = "###.##.####";
						Tela.Clica(dialogo, "okButton");
					});
					mascara = Tela.Campo<ClassificacaoTextBox>(form, "classificacaoTextBox").Mascara;
					arvore = Arvore(Tela.Campo<TreeView>(form, "treeView").Nodes);
				});
				Assert.Equal("A classificação 01.01.001 (Vitória Transportes Ltda) não cabe na máscara #.#.", recusa);
				Assert.Equal("###.##.####", mascara);
				Assert.Equal(new[] { "Terceiros", "001 - Benefícios", "001.01 - Transporte", "001.01.0001 - Vitória Transportes Ltda" }, arvore.Take(4));
				Assert.Equal("002.02.0003", Gravado("Wagner Pires").Classificacao);
				Assert.Equal("###.##.####", new TerceiroBiz(RadarInstance.EmpresaAtual).LeFormasAcesso().MascaraClassificacao);
			}
		}

		[Fact]
		public void Validacao_NomeEmBrancoCodigoRepetidoGrupoInexistenteECaracteristicaComPagamentos()
		{
			using (new Ambiente())
			{
				string nome = null, codigo = null, grupo = null, pagamentos = null;
				Ambiente.Executa(EntryPoint.Main, form =>
				{
					// Classification and kind are filled but the name is not, so the first message
					// is about the name.
					Texto(form, "classificacaoTextBox", "02.02.004");
					Caracteristica(form, TipoTerceiro.TerceiroAutonomo);
					nome = Ok(form);
					Texto(form, "nomeTextBox", "Sem Grupo");
					// No group 05 exists, so 05.01 has no parent level.
					Texto(form, "classificacaoTextBox", "05.01");
					grupo = Ok(form);
					Escolhe(form, "Wagner Pires");
					// 163 is already the code of another record, so the change is refused.
					Texto(form, "novoCodigoTextBox", "163");
					codigo = Ok(form);
					Escolhe(form, "Xangri-lá Transportes Urbanos Ltda");
					Caracteristica(form, TipoTerceiro.CooperativaTrabalho);
					// Changing the kind of a third party that has payments is refused with an
					// exception rather than a message box, so it is caught here.
					pagamentos = Assert.Throws<WK.WKConsistenciaException>(() => Tela.Clica(form, "okButton")).Message;
				});
				Assert.Equal("O nome deve ser preenchido", nome);
				Assert.Equal("Esta classificação não possui um nível superior válido", grupo);
				Assert.Equal("Este código já existe.", codigo);
				Assert.StartsWith("Não é possível alterar a característica do terceiro 'Xangri-lá Transportes Urbanos Ltda'", pagamentos);
				// None of the refused saves changed what is stored.
				Assert.Null(Gravado("Sem Grupo"));
				Assert.Equal(303, Gravado("Wagner Pires").Codigo);
				Assert.IsType<Transporte>(Gravado("Xangri-lá Transportes Urbanos Ltda"));
			}
		}

		[Fact]
		public void AbreOutraEmpresaEDepoisAExemploDeNovo()
		{
			using (new Ambiente())
			{
				string[] outra = null, exemplo = null;
				Ambiente.Executa(EntryPoint.Main, form =>
				{
					MenuItem abrir = Tela.Campo<MenuItem>(form, "arquivoAbrirEmpresaMenuItem");
					// The open-company dialog lists the companies in a ListBox; choosing one and
					// setting OK closes it.
					Action<string> abre = empresa => Dialogo<Form>(() => Executa(abrir), d => { d.Controls.OfType<ListBox>().Single().SelectedItem = empresa; d.DialogResult = DialogResult.OK; });
					Tela.Campo<TreeView>(form, "treeView").SelectedNode = Tela.Campo<TreeView>(form, "treeView").Nodes[0].Nodes[0];
					abre("Outra");
					// The other company shows only the root node, its own title and an empty grid.
					outra = Arvore(Tela.Campo<TreeView>(form, "treeView").Nodes).Concat(new[] { form.Text, Tela.Campo<WKGrid>(form, "wkGrid").RowCount.ToString() }).ToArray();
					abre("Exemplo");
					exemplo = Arvore(Tela.Campo<TreeView>(form, "treeView").Nodes);
				});
				Assert.Equal(new[] { "Terceiros", "Terceiros - 2 - Outra Empresa Ltda", "0" }, outra);
				// Back on Exemplo, the tree again holds the root and all 14 records.
				Assert.Equal(15, exemplo.Length);
			}
		}

		[Fact]
		public void ExportaOsTransportesEImportaNaOutraEmpresa()
		{
			using (Ambiente ambiente = new Ambiente())
			{
				string arquivo = Path.Combine(ambiente.Raiz, "transportes.txt");
				string exportou = null, importou = null;
				string[] arvore = null;
				Ambiente.Executa(EntryPoint.Main, form =>
				{
					Action<Form> executa = d =>
					{
						// Both dialogs use the same file, so the import reads what the export
						// wrote.
						d.Controls["arquivoTextBox"].Text = arquivo;
						((Button)d.Controls["executarButton"]).PerformClick();
					};
					exportou = Dialogo<RadarExportacaoForm>(() => Tela.Campo<Command>(form, "exportacaoTransporteCommand").Execute(null), executa);
					// The company is switched between the two dialogs, so the import goes into
					// Outra, and Gravado below also reads from Outra.
					RadarWinApp.Current.AbreEmpresa("Outra");
					importou = Dialogo<RadarImportacaoForm>(() => Tela.Campo<Command>(form, "importacaoTransporteCommand").Execute(null), executa);
					arvore = Arvore(Tela.Campo<TreeView>(form, "treeView").Nodes);
				});
				Assert.Equal("2 registro(s) exportado(s).", exportou);
				Assert.Equal("2 registro(s) importado(s).", importou);
				// Only the two transports are imported, and they keep their classifications.
				Assert.Equal(new[] { "Terceiros", "01.01.001 - Vitória Transportes Ltda", "01.01.002 - Xangri-lá Transportes Urbanos Ltda" }, arvore);
				Transporte transporte = (Transporte)Gravado("Vitória Transportes Ltda");
				// The imported record keeps the code, inscription and address it had in Exemplo.
				Assert.Equal(163, transporte.Codigo);
				Assert.Equal("11.222.333/0001-81", transporte.NumeroInscricao);
				Assert.Equal(new object[] { TipoLogradouro.Rua, "das Palmeiras", (ushort)100, "Centro", 1310100u },
					new object[] { transporte.Endereco.TipoLogradouro, transporte.Endereco.Logradouro, transporte.Endereco.Numero, transporte.Endereco.Bairro, transporte.Endereco.CEP });
			}
		}
	}
}
