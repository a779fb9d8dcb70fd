/*
 * Startup tests run a module's EntryPoint.Main through Ambiente.Executa and read the opened form's
 * title, which joins screen name, company number and company name with " - ". The last test names
 * a company in FOLHA_EMPRESA that does not exist.
 */
using System;
using WK;
using WK.Radar;
using WK.Radar.Data;
using Xunit;

namespace Tests
{
	public class InicioTests
	{
		[Fact]
		public void CompVal_AbreATelaComAEmpresaNoTitulo()
		{
			using (new Ambiente())
			{
				string titulo = null;
				Ambiente.Executa(FPCompVal.EntryPoint.Main, form => titulo = form.Text);
				Assert.Equal("Composição de Valores - 1 - Empresa Exemplo Ltda", titulo);
				// Running the entry point also records the active module in RadarInstance.
				Assert.Equal(Modulo.FPCompVal, RadarInstance.Modulo);
			}
		}

		[Fact]
		public void Atestados_SemTituloUsaONome()
		{
			using (new Ambiente())
			{
				string titulo = null;
				Ambiente.Executa(FPAtestados.EntryPoint.Main, form => titulo = form.Text);
				Assert.Equal("Atestados e Exames - 1 - Empresa Exemplo Ltda", titulo);
			}
		}

		[Fact]
		public void EmpresaInexistente_DizQueNaoEncontrou()
		{
			using (new Ambiente())
			{
				Environment.SetEnvironmentVariable("FOLHA_EMPRESA", "Nada");
				WKConsistenciaException ex = Assert.Throws<WKConsistenciaException>(() => Dados.AbreEmpresa(null));
				Assert.Contains("\"Nada\" não foi encontrada", ex.Message);
				Environment.SetEnvironmentVariable("FOLHA_EMPRESA", null);
			}
		}
	}
}
