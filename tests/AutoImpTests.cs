/*
 * Drives FPAutoImp in a fresh copy of the sample data for each test. The command line writes a tax
 * summary file of NAME=value lines, checked line by line and in order. The form imports groups of
 * third parties from a file into each company that has lines in it, and the stored groups are then
 * read back per company through TerceiroBiz.
 */
using System.IO;
using System.Linq;
using System.Windows.Forms;
using FPAutoImp;
using WK.Radar.Data;
using WK.Radar.Folha.Biz;
using Xunit;

namespace Tests
{
	public class AutoImpTests
	{
		/// <summary>
		/// Runs "FPAutoImp -RT arquivo" with the arguments; returns the exit code and the lines written
		/// (null: no file).
		/// </summary>
		static string[] ResumoTributos(Ambiente ambiente, out int saida, params string[] argumentos)
		{
			// The path is the same for every call within one Ambiente, so a call that writes
			// nothing would read back a file left by an earlier call; the calls expecting null
			// come before any successful one.
			string arquivo = Path.Combine(ambiente.Raiz, "resumo.txt");
			// The -RT switch and the file always come first, then the test's own arguments in the
			// order given.
			saida = EntryPoint.Main(new[] { "-RT", arquivo }.Concat(argumentos).ToArray());
			return File.Exists(arquivo) ? File.ReadAllLines(arquivo) : null;
		}

		[Fact]
		public void ResumoTributos_IRRFINSSeFGTSDaCompetencia()
		{
			using (Ambiente ambiente = new Ambiente())
			{
				int saida;
				// The lines come in a fixed order: the IRRF block, then the INSS block, then the
				// FGTS lines.
				string[] linhas = ResumoTributos(ambiente, out saida, "-E2", "-U1", "-L0", "-F0", "-C10/2026");
				Assert.Equal(0, saida);
				Assert.Equal(new[]
				{
					"IRRF_QTD=2", "IRRF_VENCIMENTO=19/11/2026", "IRRF_VALOR=1634,56",
					"INSS_QTD=2", "INSS_VENCIMENTO=19/11/2026", "INSS_VALOR_EMPREGADOS=1350,00", "INSS_VALOR_EMPREGADOR=3180,00",
					"INSS_VALOR_TERCEIROS=812,00", "INSS_DEDUCOES_FPAS=910,00",
					"FGTS_VALOR_GRF=360,00", "FGTS_VENCIMENTO=06/11/2026"
				}, linhas);
			}
		}

		[Fact]
		public void ResumoTributos_VencimentoSoOIRRFDaData_MesSeguinteEFilial()
		{
			using (Ambiente ambiente = new Ambiente())
			{
				int saida;
				string[] linhas = ResumoTributos(ambiente, out saida, "-E2", "-U1", "-L0", "-F0", "-C10/2026", "-V19/11/2026");
				// Only the IRRF block depends on -V, so Take(3) checks just its three lines.
				Assert.Equal(new[] { "IRRF_QTD=2", "IRRF_VENCIMENTO=19/11/2026", "IRRF_VALOR=1634,56" }, linhas.Take(3));
				// An empty -V together with -I1 leaves a single IRRF record, due 18/12/2026
				// instead of 19/11/2026, while INSS still follows in the fourth line.
				linhas = ResumoTributos(ambiente, out saida, "-E2", "-U1", "-L0", "-F0", "-C10/2026", "-V", "-I1");
				Assert.Equal(new[] { "IRRF_QTD=1", "IRRF_VENCIMENTO=18/12/2026", "IRRF_VALOR=1500,00", "INSS_QTD=2" }, linhas.Take(4));
				linhas = ResumoTributos(ambiente, out saida, "-E2", "-U1", "-L0", "-F2", "-C10/2026");
				Assert.Equal(new[] { "IRRF_QTD=1", "IRRF_VENCIMENTO=19/11/2026", "IRRF_VALOR=400,00", "INSS_QTD=1" }, linhas.Take(4));
				// Index 8 counts from 0 through the fixed order: three IRRF lines, then INSS
				// quantity, due date, employees, employer and third parties, so the ninth line
				// holds the FPAS deductions.
				Assert.Equal("INSS_DEDUCOES_FPAS=1000,00", linhas[8]);
			}
		}

		[Fact]
		public void ResumoTributos_ArgumentoErradoOuFaltando_MenosUmSemArquivo()
		{
			using (Ambiente ambiente = new Ambiente())
			{
				int saida;
				// Each bad run returns -1 and writes no file: an unknown -X0 in place of -L0, then
				// no -C competence at all, then -E9 in place of -E2.
				Assert.Null(ResumoTributos(ambiente, out saida, "-E2", "-U1", "-X0", "-F0", "-C10/2026"));
				Assert.Equal(-1, saida);
				Assert.Null(ResumoTributos(ambiente, out saida, "-E2", "-U1", "-L0", "-F0"));
				Assert.Equal(-1, saida);
				Assert.Null(ResumoTributos(ambiente, out saida, "-E9", "-U1", "-L0", "-F0", "-C10/2026"));
				Assert.Equal(-1, saida);
				// An unknown switch on its own also returns -1, without needing a file argument.
				Assert.Equal(-1, EntryPoint.Main(new[] { "-XX" }));
			}
		}

		/// <summary>Imports the file through the form, with the sample layout; returns the result shown.</summary>
		static string[] ImportaPelaTela(string arquivo)
		{
			using (MainForm form = Tela.Abre<MainForm>())
			{
				// The form opens with the multi-company group format already chosen, so no format
				// is picked here.
				Assert.Equal("Grupos de terceiros de várias empresas", Tela.Campo<ComboBox>(form, "formatoComboBox").Text);
				Tela.Campo<TextBox>(form, "arquivoTextBox").Text = arquivo;
				Tela.Clica(form, "importarButton");
				return Tela.Campo<TextBox>(form, "resultadoTextBox").Lines;
			}
		}

		static string[] Grupos(string empresa)
		{
			// Only codes 501 to 599 are read, so groups outside that range in the sample data do
			// not disturb the checks; each comes out as code, classification and name.
			return new TerceiroBiz(Dados.AbreEmpresa(empresa)).Busca(null).Where(t => t.Codigo >= 501 && t.Codigo <= 599)
				.Select(t => t.Codigo + " " + t.Classificacao + " " + t.Nome).ToArray();
		}

		[Fact]
		public void VariasEmpresas_CadaUmaRecebeAsSuasLinhas()
		{
			using (Ambiente ambiente = new Ambiente())
			{
				Assert.Equal(new[]
				{
					"1 - Empresa Exemplo Ltda: 2 registro(s) importado(s).",
					"2 - Outra Empresa Ltda: 1 registro(s) importado(s).",
					"    Linha 2: A classificação 03 já existe."
				}, ImportaPelaTela(Path.Combine(ambiente.Raiz, "GruposTerceiros.txt")));
				// Company 1 takes both of its lines; company 2 takes one and refuses its second,
				// since classification 03 already exists there.
				Assert.Equal(new[] { "510 03 Fornecedores", "511 03.01 Serviços de Limpeza" }, Grupos("Exemplo"));
				Assert.Equal(new[] { "510 03 Fornecedores" }, Grupos("Outra"));
			}
		}

		[Fact]
		public void EmpresaSemLinhaNoArquivo_DizQueNadaEraDela()
		{
			using (Ambiente ambiente = new Ambiente())
			{
				string arquivo = Path.Combine(ambiente.Raiz, "so-outra.txt");
				// One line for company 2 alone, with code, classification and name after the
				// company number, in the same order Grupos shows them.
				File.WriteAllLines(arquivo, new[] { "2;520;05;Sindicatos" });
				Assert.Equal(new[]
				{
					"1 - Empresa Exemplo Ltda: nenhuma linha do arquivo é desta empresa.",
					"2 - Outra Empresa Ltda: 1 registro(s) importado(s)."
				}, ImportaPelaTela(arquivo));
				// Company 1 receives nothing, so its group range stays empty.
				Assert.Empty(Grupos("Exemplo"));
			}
		}
	}
}
