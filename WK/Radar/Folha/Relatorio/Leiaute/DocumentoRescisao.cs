using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using WK.Radar.Biz;
using WK.Radar.Data;
using WK.Radar.Folha.Biz;
using WK.Radar.Folha.Objetos;
using WK.Radar.Objetos;
using WK.Radar.Relatorio.Leiaute;
using WK.Radar.Windows;

namespace WK.Radar.Folha.Relatorio.Leiaute
{
	/// <summary>
	/// The termination documents, as text, from the values of its calculation: the termination
	/// statement (TRE, TRC, TRV and the FRI layouts), the dismissal notice (CD), the FGTS slip (GRF)
	/// and the analytic summary (GRT, GRC, GRV). The layout generator is not part of the program:
	/// each type has a default model.
	/// </summary>
	public class DocumentoRescisao
	{
		/// <summary>The pay items and the deductions the termination statement always lists.</summary>
		static readonly string[] Verbas = { "Saldo de Salário", "Aviso Prévio Indenizado", "13º Salário Proporcional", "Férias Proporcionais", "1/3 Férias Proporcionais" };
		static readonly string[] Deducoes = { "Aviso Prévio Descontado", "Pensão Alimentícia" };

		/// <summary>Builds the layout's document for the termination and shows it.</summary>
		public static void Gera(TipoLeiaute tipoLeiaute, string modelo, Rescisao rescisao, FiltroRescisao filtro)
		{
			DocumentoForm.Exibe(tipoLeiaute.Titulo.Replace("Leiautes de ", "").Replace("Leiautes ", ""), GetTexto(RadarInstance.EmpresaAtual, tipoLeiaute, rescisao, filtro));
		}

		public static string GetTexto(AbreEmpresaResult empresa, TipoLeiaute tipoLeiaute, Rescisao rescisao, FiltroRescisao filtro)
		{
			FolhaFuncionario folha = new Repositorio<FolhaFuncionario>(empresa).Le(f => f.IdCalculo == rescisao.IdCalculo && f.IdFuncionario == rescisao.IdFuncionario);
			if (folha == null) throw new WKConsistenciaException("A rescisão não tem cálculo.");
			Funcionario funcionario = new FuncionarioBiz(empresa).Le(rescisao.IdFuncionario);
			MotivoRescisao motivo = new MotivoRescisaoBiz().Le(rescisao.CodigoMotivo);

			StringBuilder texto = new StringBuilder();
			texto.AppendLine(tipoLeiaute.Titulo.Replace("Leiautes de ", "").Replace("Leiautes ", "").ToUpper());
			texto.AppendLine();
			Linha(texto, "Empresa", empresa.ToString());
			Linha(texto, Funcionario.DescricaoTelaUpper, funcionario == null ? rescisao.IdFuncionario.ToString() : funcionario.Codigo + " - " + funcionario.Nome);
			if (funcionario != null) Linha(texto, "Admissão", funcionario.DataAdmissao.FormatDateTimeToString());
			Linha(texto, "Demissão", rescisao.DataDemissao.FormatDateTimeToString());
			Linha(texto, "Motivo", motivo == null ? rescisao.CodigoMotivo.ToString() : motivo.ToString());
			if (rescisao.Complementar) Linha(texto, "Complemento", rescisao.DataComplemento.FormatDateTimeToString() + " - " + rescisao.TipoMotivoComplementar.GetDescricao());
			texto.AppendLine();

			switch (tipoLeiaute.Funcao)
			{
				case "CD":
					Linha(texto, "Aviso prévio", rescisao.InicioAvisoPrevio == DateTime.MinValue ? "Não há" : rescisao.InicioAvisoPrevio.FormatDateTimeToString() + " (" + rescisao.DiasAvisoPrevio + " dias)");
					Linha(texto, "Pagamento", rescisao.DataPagamento.FormatDateTimeToString());
					texto.AppendLine();
					texto.AppendLine("Comunicamos que o seu contrato de trabalho termina na data da demissão acima.");
					break;
				case "GRF":
					Linha(texto, "Base do FGTS", Valor(folha, TipoAcumulador.BaseFGTS));
					Linha(texto, "FGTS da rescisão", Valor(folha, TipoAcumulador.FGTS));
					Linha(texto, "FGTS mês anterior", StringHelper.FormatDecimalToString(rescisao.ConsiderarFGTSMesAnterior ? rescisao.FGTSMesAnterior : 0));
					Linha(texto, "Saldo p/ fins rescisórios", StringHelper.FormatDecimalToString(rescisao.FGTSSaldoRescisao));
					Linha(texto, "Multa rescisória", Valor(folha, TipoAcumulador.MultaFGTS));
					break;
				case "GRT":
				case "GRC":
				case "GRV":
					foreach (EventoCalculado evento in folha.Eventos)
						texto.AppendLine(string.Format("{0,-32}{1,10}{2,16}", evento.Descricao, evento.Referencia == 0 ? "" : evento.Referencia.ToString("0.##"), StringHelper.FormatDecimalToString(evento.Valor)));
					texto.AppendLine();
					Linha(texto, "FGTS", Valor(folha, TipoAcumulador.FGTS));
					Linha(texto, "Multa FGTS", Valor(folha, TipoAcumulador.MultaFGTS));
					break;
				default:
					Linha(texto, "Pagamento", rescisao.DataPagamento.FormatDateTimeToString());
					texto.AppendLine();
					texto.AppendLine("VERBAS RESCISÓRIAS");
					decimal bruto = Lista(texto, folha, Verbas, e => e.Valor > 0, filtro);
					texto.AppendLine("DEDUÇÕES");
					decimal deducoes = -Lista(texto, folha, Deducoes, e => e.Valor < 0, filtro);
					texto.AppendLine();
					Linha(texto, "Total bruto", StringHelper.FormatDecimalToString(bruto));
					Linha(texto, "Total de deduções", StringHelper.FormatDecimalToString(deducoes));
					Linha(texto, "Valor líquido", StringHelper.FormatDecimalToString(bruto - deducoes));
					break;
			}
			return texto.ToString();
		}

		/// <summary>
		/// The pay item lines: the statement's own (those without data as the filter's treatment says)
		/// and the other calculated ones on the same side; zero-valued ones only if the filter asks for
		/// them. Returns the sum.
		/// </summary>
		static decimal Lista(StringBuilder texto, FolhaFuncionario folha, string[] padrao, Func<EventoCalculado, bool> lado, FiltroRescisao filtro)
		{
			IEnumerable<string> descricoes = padrao.Concat(folha.Eventos.Where(e => lado(e) && !padrao.Contains(e.Descricao)).Select(e => e.Descricao));
			decimal soma = 0;
			foreach (string descricao in descricoes)
			{
				EventoCalculado evento = folha.Eventos.FirstOrDefault(e => e.Descricao == descricao);
				if (evento == null && filtro.TipoTratamentoVerbaRescisoriaValorZerado == TipoTratamentoVerbaRescisoriaValorZerado.ATRIBUIR_VALOR_APENAS_ZERADOS) continue;
				if (evento != null && evento.Valor == 0 && !filtro.DemonstrarValoresZerados) continue;
				decimal valor = evento == null ? 0 : evento.Valor;
				texto.AppendLine(string.Format("  {0,-38}{1,16}", descricao, StringHelper.FormatDecimalToString(Math.Abs(valor))));
				soma += valor;
			}
			return soma;
		}

		static string Valor(FolhaFuncionario folha, TipoAcumulador tipo)
		{
			return StringHelper.FormatDecimalToString(folha.Totalizadores.Where(t => t.TipoAcumulador == tipo).Sum(t => t.ValorCalculado));
		}

		static void Linha(StringBuilder texto, string campo, string valor)
		{
			texto.AppendLine(string.Format("{0,-28}{1}", campo + ":", valor));
		}

		/// <summary>The document options: treatment of pay items without data and whether zeroed ones show.</summary>
		public class FiltroRescisao
		{
			public TipoTratamentoVerbaRescisoriaValorZerado TipoTratamentoVerbaRescisoriaValorZerado { get; set; }
			public bool DemonstrarValoresZerados { get; set; }
		}
	}
}
