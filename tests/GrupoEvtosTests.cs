/*
 * UI tests for the event-group screen drive MainForm through the Tela helpers, setting controls by
 * name and clicking buttons, then check the grid and what GrupoEventosBiz reads back. Each test
 * opens its own Ambiente and relies on its starting data: two company groups, id 1 in grid row 0
 * and id 2 in row 1.
 */
using System.Linq;
using System.Windows.Forms;
using FPGrupoEvtos;
using WK.Radar;
using WK.Radar.Folha.Biz;
using WK.Radar.Folha.Objetos;
using WK.Windows.Forms;
using Xunit;

namespace Tests
{
	public class GrupoEvtosTests
	{
		/// <summary>
		/// Reads the current company's groups straight from GrupoEventosBiz, so assertions see what
		/// was stored rather than what the grid shows.
		/// </summary>
		static GrupoEventos[] GruposGravados()
		{
			return new GrupoEventosBiz(RadarInstance.EmpresaAtual).Busca(false);
		}

		[Fact]
		public void ListaOsGruposDoTipoEscolhidoOuTodos()
		{
			using (new Ambiente())
			using (MainForm form = Tela.Abre<MainForm>())
			{
				WKGrid grid = Tela.Campo<WKGrid>(form, "wkGrid");
				Assert.Equal(2, grid.RowCount);
				// Choosing Medias in the filter narrows the grid from two rows to one, and column
				// 1 of that row holds the description.
				Tela.Campo<ComboBox>(form, "filtroTipoComboBox").SelectedItem = TipoGrupoEventos.Medias;
				Assert.Equal(1, grid.RowCount);
				Assert.Equal("Médias de Férias", Tela.Celula(grid, 0, 1));
			}
		}

		[Fact]
		public void IncluiGrupoComDuasRubricas_ContinuaDepoisDeReabrir()
		{
			using (new Ambiente())
			{
				using (MainForm form = Tela.Abre<MainForm>())
				{
					Tela.Clica(form, "incluirButton");
					Tela.Campo<ComboBox>(form, "tipoComboBox").SelectedItem = TipoGrupoEventos.Relatorios;
					Tela.Campo<TextBox>(form, "descricaoTextBox").Text = "Grupo Novo";
					ComboBox evento = Tela.Campo<ComboBox>(form, "eventoComboBox");
					// Indexes 0 and 3 of the event combo are stored as 101 and 150, in the order
					// they were added.
					evento.SelectedIndex = 0;
					Tela.Clica(form, "adicionarButton");
					evento.SelectedIndex = 3;
					Tela.Clica(form, "adicionarButton");
					Tela.Clica(form, "okButton");
					// The grid grows from 2 to 3 rows right after OK. The second form shows the
					// row comes back from storage.
					Assert.Equal(3, Tela.Campo<WKGrid>(form, "wkGrid").RowCount);
				}
				GrupoEventos novo = GruposGravados().Single(g => g.Descricao == "Grupo Novo");
				Assert.Equal(TipoGrupoEventos.Relatorios, novo.TipoGrupoEventos);
				Assert.Equal(new ushort[] { 101, 150 }, novo.Eventos.ToArray());
				using (MainForm form = Tela.Abre<MainForm>())
				{
					Assert.Equal(3, Tela.Campo<WKGrid>(form, "wkGrid").RowCount);
				}
			}
		}

		[Fact]
		public void AlteraOGrupoEscolhidoNaGrade()
		{
			using (new Ambiente())
			using (MainForm form = Tela.Abre<MainForm>())
			{
				WKGrid grid = Tela.Campo<WKGrid>(form, "wkGrid");
				// Row 0 is group 1. Removing its first event leaves only 103, and the grid keeps 2
				// rows because this is an edit.
				Tela.ClicaLinha(grid, 0);
				Tela.Campo<TextBox>(form, "descricaoTextBox").Text = "Médias Alteradas";
				Tela.Campo<ListBox>(form, "eventosListBox").SelectedIndex = 0;
				Tela.Clica(form, "removerButton");
				Tela.Clica(form, "okButton");
				GrupoEventos grupo = GruposGravados().Single(g => g.Id == 1);
				Assert.Equal("Médias Alteradas", grupo.Descricao);
				Assert.Equal(new ushort[] { 103 }, grupo.Eventos.ToArray());
				Assert.Equal(2, grid.RowCount);
			}
		}

		[Fact]
		public void ExcluiOGrupoEscolhido()
		{
			using (new Ambiente())
			using (MainForm form = Tela.Abre<MainForm>())
			{
				WKGrid grid = Tela.Campo<WKGrid>(form, "wkGrid");
				// Row 1 is group 2, so after the delete only id 1 remains, both in storage and in
				// the grid.
				Tela.ClicaLinha(grid, 1);
				Tela.Clica(form, "excluirButton");
				Assert.Equal(new ushort[] { 1 }, GruposGravados().Select(g => g.Id).ToArray());
				Assert.Equal(1, grid.RowCount);
			}
		}

		[Fact]
		public void RubricaInativaApareceComoInativa()
		{
			using (new Ambiente())
			using (MainForm form = Tela.Abre<MainForm>())
			{
				Tela.ClicaLinha(Tela.Campo<WKGrid>(form, "wkGrid"), 1);
				ListBox eventos = Tela.Campo<ListBox>(form, "eventosListBox");
				// The inactive event keeps its code and name and gains an "(inativa)" suffix.
				Assert.Equal(new object[] { "101 - Salário Mensal", "160 - Gratificação Antiga (inativa)" }, eventos.Items.Cast<object>().ToArray());
			}
		}

		[Fact]
		public void GruposDoSistemaFicamAParteDosDaEmpresa()
		{
			using (new Ambiente())
			{
				RadarInstance.DefineEmpresa(WK.Radar.Data.Dados.AbreEmpresa(null));
				GrupoEventosBiz biz = new GrupoEventosBiz(RadarInstance.EmpresaAtual);
				GrupoEventos grupo = new GrupoEventos { Descricao = "Sistema Novo", TipoGrupoEventos = TipoGrupoEventos.Medias };
				biz.GravaSistema(ref grupo);
				// The new system group gets id 3, and deleting id 1 leaves 2 and 3. The company's
				// own Busca still returns 1 and 2, so the two sets are kept apart.
				Assert.Equal(3, grupo.Id);
				biz.ExcluiSistema(1);
				Assert.Equal(new ushort[] { 2, 3 }, biz.BuscaSistema().Select(g => g.Id).ToArray());
				Assert.Equal(new ushort[] { 1, 2 }, biz.Busca(false).Select(g => g.Id).ToArray());
			}
		}
	}
}
