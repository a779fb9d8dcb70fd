/*
 * UI tests for the health-plan entry screen fill MainForm and its nested
 * ValorDependenteUserControl, then compare with what LancamentoPlanoSaudeBiz reads back. Values
 * are typed Brazilian style, with a dot for thousands and a comma for decimals. The starting grid
 * lists 2025 Eduardo Melo, 2025 Gabriel Santos and 2026 Gabriel Santos. Row 1 is entry id 1, which
 * has two dependents. Rejections are checked by the captured message text and an unchanged
 * dependent count.
 */
using System.Linq;
using System.Windows.Forms;
using FPLancPS;
using WK.Radar;
using WK.Radar.Folha.Biz;
using WK.Radar.Folha.Objetos.DIRF;
using WK.Radar.Objetos;
using WK.Windows.Forms;
using Xunit;

namespace Tests
{
	public class LancPSTests
	{
		static LancamentoPlanoSaude[] Gravados()
		{
			return new LancamentoPlanoSaudeBiz(RadarInstance.EmpresaAtual).Busca();
		}

		static ValorDependenteUserControl Dependentes(MainForm form)
		{
			return Tela.Campo<ValorDependenteUserControl>(form, "valorDependenteUserControl");
		}

		/// <summary>Picks the dependent, types the value and clicks the button; returns the message that opened.</summary>
		static string Dependente(MainForm form, string nome, string valor, string botao = "adicionarButton")
		{
			ValorDependenteUserControl dependentes = Dependentes(form);
			Tela.Campo<ComboBox>(dependentes, "dependenteComboBox").SelectedItem = nome;
			Tela.Campo<TextBox>(dependentes, "valorTextBox").Text = valor;
			// RespondeMensagem captures any message box the click opens. The tests read null as no
			// message, meaning the dependent was accepted.
			return Tela.RespondeMensagem(() => Tela.Clica(dependentes, botao));
		}

		static int LinhasDependentes(MainForm form)
		{
			return Tela.Campo<WKGrid>(Dependentes(form), "dependentesGrid").RowCount;
		}

		[Fact]
		public void Inicio_MostraOsLancamentosPorAnoEEmpregado()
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
				Assert.Equal("Lançamentos Plano de Saúde - 1 - Empresa Exemplo Ltda", titulo);
				Assert.Equal(new[] { "2025 Eduardo Melo", "2025 Gabriel Santos", "2026 Gabriel Santos" }, linhas);
			}
		}

		[Fact]
		public void IncluiLancamentoDivididoEntreDoisDependentes_ContinuaDepoisDeReabrir()
		{
			using (new Ambiente())
			{
				using (MainForm form = Tela.Abre<MainForm>())
				{
					Tela.Clica(form, "incluirButton");
					Tela.Campo<NumericUpDown>(form, "anoNumericUpDown").Value = 2026;
					Tela.Campo<TextBox>(form, "valorTextBox").Text = "1.000,00";
					ComboBox empregado = Tela.Campo<ComboBox>(form, "empregadoComboBox");
					// The employee combo holds Funcionario objects, so the item is found by name.
					// Eduardo Melo is stored as employee id 6.
					empregado.SelectedItem = empregado.Items.Cast<Funcionario>().Single(f => f.Nome == "Eduardo Melo");
					Tela.Campo<ComboBox>(form, "operadoraComboBox").SelectedIndex = 0;
					// 600,00 plus 400,00 equals the 1.000,00 entry, and both are accepted. They
					// are stored as dependent ids 4 and 5, in the order added.
					Assert.Null(Dependente(form, "Clara Melo", "600,00"));
					Assert.Null(Dependente(form, "Rafael Melo", "400,00"));
					Tela.Clica(form, "okButton");
				}
				LancamentoPlanoSaude novo = Gravados().Single(l => l.Ano == 2026 && l.IdFuncionario == 6);
				// Operator index 0 is stored as third-party id 1.
				Assert.Equal(1u, novo.IdTerceiro);
				Assert.Equal(1000m, novo.Valor);
				Assert.Equal(new[] { "4:600,00", "5:400,00" }, novo.ValoresDependentes.Select(v => v.Id + ":" + v.Valor.ToString("N2")).ToArray());
				using (MainForm form = Tela.Abre<MainForm>())
				{
					// Row 2 of the reopened grid holds the new entry, as its first dependent,
					// Clara Melo, shows.
					Tela.ClicaLinha(Tela.Campo<WKGrid>(form, "wkGrid"), 2);
					Assert.Equal("Clara Melo", Tela.Celula(Tela.Campo<WKGrid>(Dependentes(form), "dependentesGrid"), 0, 0));
					Assert.Equal(2, LinhasDependentes(form));
				}
			}
		}

		[Fact]
		public void TerceiroDependenteQuePassaOValorDoEmpregado_Recusado()
		{
			using (new Ambiente())
			using (MainForm form = Tela.Abre<MainForm>())
			{
				Tela.ClicaLinha(Tela.Campo<WKGrid>(form, "wkGrid"), 1);
				// A third dependent whose 600,00 would push the sum past the employee's value is
				// refused, and the grid keeps two rows.
				Assert.Equal("Valor do dependente não pode ultrapassar o valor do empregado.", Dependente(form, "Marina Santos", "600,00"));
				Assert.Equal(2, LinhasDependentes(form));
			}
		}

		[Fact]
		public void MesmoDependenteDuasVezes_Recusado()
		{
			using (new Ambiente())
			using (MainForm form = Tela.Abre<MainForm>())
			{
				Tela.ClicaLinha(Tela.Campo<WKGrid>(form, "wkGrid"), 1);
				// Luísa Santos already has a line in this entry, so a second one is refused.
				Assert.Equal("Valor para este dependente já existente.", Dependente(form, "Luísa Santos", "100,00"));
				Assert.Equal(2, LinhasDependentes(form));
			}
		}

		[Fact]
		public void DependenteVazioOuValorZero_MostraAMensagemDoValidador()
		{
			using (new Ambiente())
			using (MainForm form = Tela.Abre<MainForm>())
			{
				Tela.ClicaLinha(Tela.Campo<WKGrid>(form, "wkGrid"), 1);
				// An empty name and a zero value each fail with their own validator message, and
				// neither adds a row.
				Assert.Equal("O dependente deve ser informado.", Dependente(form, "", "100,00"));
				Assert.Equal("Valor do dependente deve ser informado.", Dependente(form, "Marina Santos", "0,00"));
				Assert.Equal(2, LinhasDependentes(form));
			}
		}

		[Fact]
		public void AlterarUmDependente_NaoSomaALinhaAlteradaDuasVezes()
		{
			using (new Ambiente())
			using (MainForm form = Tela.Abre<MainForm>())
			{
				Tela.ClicaLinha(Tela.Campo<WKGrid>(form, "wkGrid"), 1);
				Tela.ClicaLinha(Tela.Campo<WKGrid>(Dependentes(form), "dependentesGrid"), 0);
				// The alter button replaces the selected first line rather than adding one. After
				// saving, the values are 900 and 300, in that order.
				Assert.Null(Dependente(form, "Luísa Santos", "900,00", "alterarButton"));
				Tela.Clica(form, "okButton");
				Assert.Equal(new[] { 900m, 300m }, Gravados().Single(l => l.Id == 1).ValoresDependentes.Select(v => v.Valor).ToArray());
			}
		}

		[Fact]
		public void Excluir_PerguntaEExcluiOsLancamentosDoEmpregadoNoAno()
		{
			using (new Ambiente())
			using (MainForm form = Tela.Abre<MainForm>())
			{
				WKGrid grid = Tela.Campo<WKGrid>(form, "wkGrid");
				Tela.ClicaLinha(grid, 1);
				// Answering No leaves all three entries stored. Answering Yes removes the selected
				// employee's entries for that year, leaving employee 6 for 2025 and employee 8 for
				// 2026.
				string pergunta = Tela.RespondeMensagem(() => Tela.Clica(form, "excluirButton"), DialogResult.No);
				Assert.Equal("Tem certeza que deseja excluir os lançamentos efetuados para o empregado?", pergunta);
				Assert.Equal(3, Gravados().Length);
				Tela.RespondeMensagem(() => Tela.Clica(form, "excluirButton"), DialogResult.Yes);
				Assert.Equal(new[] { "2025:6", "2026:8" }, Gravados().Select(l => l.Ano + ":" + l.IdFuncionario).ToArray());
				Assert.Equal(2, grid.RowCount);
			}
		}
	}
}
