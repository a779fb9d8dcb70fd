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
			Tela.Campo<RadioButton>(form, "coletivasRadioButton").Checked = true;
			Application.DoEvents();
			return Tela.Campo<FeriasColetivasUserControl>(form, "feriasColetivasUserControl");
		}

		/// <summary>Digita no campo e sai dele (Validating), como o usuário.</summary>
		static void Digita(object tela, string campo, string texto)
		{
			Control controle = Tela.Campo<Control>(tela, campo);
			controle.Text = texto;
			typeof(Control).GetMethod("OnValidating", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(controle, new object[] { new CancelEventArgs() });
		}

		/// <summary>A filial, os dias de gozo a partir do início e os empregados marcados.</summary>
		static void Preenche(FeriasColetivasUserControl tela, string dias, string inicio, params uint[] empregados)
		{
			Tela.Campo<Control>(tela, "filialTextBox").Text = "1";
			PeriodoCalculoUserControl periodo = Tela.Campo<PeriodoCalculoUserControl>(tela, "periodoFeriasUserControl");
			Digita(periodo, "diasGozoTextBox", dias);
			Digita(periodo, "dataInicioPeriodoTextBox", inicio);
			Tela.Campo<SelecaoFuncionariosControl>(tela, "selecaoFuncionariosControl").Seleciona(empregados, true);
		}

		/// <summary>
		/// Roda acao; cada tela modal que ela abre é lida (a mensagem, as linhas da grade ou da lista)
		/// e fechada: pelo seu botão OK, se tem, senão com resposta. A barra de progresso fecha sozinha.
		/// </summary>
		static List<string> Dialogos(Action acao, DialogResult resposta = DialogResult.OK, Action<Form> opera = null)
		{
			List<string> textos = new List<string>();
			Timer timer = new Timer { Interval = 50 };
			timer.Tick += (s, e) =>
			{
				Form aberta = Application.OpenForms.Cast<Form>().LastOrDefault(f => f.Modal && f.Visible && f.DialogResult == DialogResult.None);
				if (aberta == null || aberta is ProgressBarForm) return;
				textos.Add(Conteudo(aberta));
				if (opera != null) opera(aberta);
				Button ok = aberta.AcceptButton as Button;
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
			if (grid != null)
				return string.Join("; ", Enumerable.Range(0, grid.RowCount).Select(l =>
					string.Join(" ", Enumerable.Range(0, grid.Columns.Count).Select(c => Tela.Celula(grid, l, c)).Where(t => t.Length > 0))));
			CheckedListBox lista = Todos(form).OfType<CheckedListBox>().FirstOrDefault();
			return lista != null ? string.Join("; ", lista.Items.Cast<object>()) : Tela.Textos(form);
		}

		static IEnumerable<Control> Todos(Control pai)
		{
			return pai.Controls.Cast<Control>().SelectMany(c => new[] { c }.Concat(Todos(c)));
		}

		static FeriasColetivas[] ColetivasGravadas()
		{
			return new Repositorio<FeriasColetivas>(RadarInstance.EmpresaAtual).Busca().ToArray();
		}

		[Fact]
		public void Inicio_AbreNaEmpresaComAsFeriasIndividuaisEAsColetivasPorCompetencia()
		{
			using (new Ambiente())
			{
				string titulo = null, raiz = null;
				bool individuais = false;
				Ambiente.Executa(FPFerias.EntryPoint.Main, f =>
				{
					MainForm form = (MainForm)f;
					titulo = form.Text;
					individuais = Tela.Campo<FeriasIndividualUserControl>(form, "feriasIndividualUserControl").Visible;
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
					Assert.Equal("20/02/2027", Tela.Campo<Control>(Tela.Campo<Control>(tela, "periodoFeriasUserControl"), "dataTerminoPeriodoTextBox").Text);
					dialogos = Dialogos(() => Tela.Clica(tela, "okFeriasColetivasButton"));
				}
				Assert.Equal(new[] { "2 - Bruno Lima Férias 20,00 1.600,00; 2 - Bruno Lima 1/3 Férias 0,00 533,33; 2 - Bruno Lima Total 2.133,33; "
					+ "3 - Carla Dias Férias 20,00 3.000,00; 3 - Carla Dias 1/3 Férias 0,00 1.000,00; 3 - Carla Dias Total 4.000,00" }, dialogos);
				using (MainForm form = Tela.Abre<MainForm>())
				{
					FeriasColetivasUserControl tela = Coletivas(form);
					TreeView arvore = Tela.Campo<TreeView>(tela, "dataTreeView");
					arvore.SelectedNode = arvore.Nodes[0].Nodes.Cast<TreeNode>().Single(n => n.Text == "2027");
					Assert.Equal(new[] { "fev/2027" }, Enumerable.Range(0, tela.Grid.RowCount).Select(l => Tela.Celula(tela.Grid, l, 1)));
					arvore.SelectedNode = arvore.SelectedNode.Nodes.Cast<TreeNode>().Single(n => n.Text == "01/2027");
					Assert.Equal(0, tela.Grid.RowCount);
				}
				Ferias periodo = new FeriasBiz(RadarInstance.EmpresaAtual).Busca(3).Single(p => p.InicioAquisicao == new DateTime(2025, 4, 1));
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
				List<string> dialogos = Dialogos(() => Tela.Clica(tela, "okFeriasColetivasButton"), DialogResult.OK,
					d => { if (d is FuncionariosFracionadosForm) Todos(d).OfType<CheckedListBox>().Single().SetItemChecked(0, false); });
				Assert.Equal("8 - Gabriel Santos", dialogos[0]);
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
				arvore.SelectedNode = arvore.Nodes[0];
				Tela.ClicaLinha(tela.Grid, 0);
				Tela.Campo<SelecaoFuncionariosControl>(tela, "selecaoFuncionariosControl").Seleciona(3, false);
				List<string> dialogos = Dialogos(() => Tela.Clica(form, "excluirButton"), DialogResult.Yes);
				Assert.Equal(new[] { "Tem certeza que deseja excluir os valores calculados para os empregados selecionados?" }, dialogos);
				FeriasColetivas gravada = ColetivasGravadas().Single();
				Assert.Equal(new uint[] { 3 }, gravada.GetFuncionarios());
				FeriasBiz biz = new FeriasBiz(RadarInstance.EmpresaAtual);
				Assert.DoesNotContain(biz.Busca(2).SelectMany(p => p.Calculos), c => c.IdFeriasColetivas == gravada.Id);
				Assert.Contains(biz.Busca(3).SelectMany(p => p.Calculos), c => c.IdFeriasColetivas == gravada.Id);
				Assert.DoesNotContain(new Repositorio<FolhaFuncionario>(RadarInstance.EmpresaAtual).Busca(), f => f.IdCalculo == gravada.IdCalculo && f.IdFuncionario == 2);
			}
		}
	}
}
