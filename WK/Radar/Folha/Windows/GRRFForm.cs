using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using WK.Radar.Biz;
using WK.Radar.Data;
using WK.Radar.Folha.Objetos;
using WK.Radar.Objetos;
using WK.Windows.Forms;

namespace WK.Radar.Folha.Windows
{
	/// <summary>
	/// A GRRF eletrônica de uma data: as rescisões (ou complementos) do tipo da guia nessa data, com o
	/// FGTS da rescisão, o do mês anterior, a multa e o total; "Gerar Arquivo" grava a guia em texto,
	/// uma linha por rescisão com os campos separados por ";".
	/// </summary>
	public class GRRFForm : Form
	{
		readonly List<Linha> linhas;
		readonly TextBox arquivoTextBox;
		readonly CheckBox manterFiltroCheckBox = new CheckBox { Name = "manterFiltroCheckBox", Text = "Manter filtro ativado", AutoSize = true };

		public GRRFForm(DateTime data, TipoGRRF tipoGRRF, TipoMotivoComplementar tipoMotivoComplementar)
		{
			Text = "GRRF Eletrônica - " + data.FormatDateTimeToString();
			StartPosition = FormStartPosition.CenterParent;
			ShowInTaskbar = false;
			MinimizeBox = false;
			ClientSize = new Size(640, 320);
			linhas = Busca(RadarInstance.EmpresaAtual, data, tipoGRRF, tipoMotivoComplementar);

			WKGrid grade = new WKGrid { Name = "grrfGrid", Dock = DockStyle.Fill, DataSource = linhas };
			grade.Columns.Add(new WKGridColumn(StringHelper.FirstCharToUpper(Funcionario.DescricaoTela), 200, "Empregado"));
			grade.Columns.Add(new WKGridColumn("FGTS Rescisão", 100, "FGTS"));
			grade.Columns.Add(new WKGridColumn("FGTS Mês Anterior", 110, "FGTSMesAnterior"));
			grade.Columns.Add(new WKGridColumn("Multa", 90, "Multa"));
			grade.Columns.Add(new WKGridColumn("Total", 100, "Total"));

			arquivoTextBox = new TextBox { Name = "arquivoTextBox", Width = 360, Text = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.Personal), "GRRF_" + data.ToString("yyyyMMdd") + ".txt") };
			Button gerar = new Button { Name = "gerarButton", Text = "&Gerar Arquivo", AutoSize = true };
			gerar.Click += (s, e) => GeraArquivo();
			Button fechar = new Button { Text = "&Fechar", DialogResult = DialogResult.Cancel };
			FlowLayoutPanel rodape = new FlowLayoutPanel { Dock = DockStyle.Bottom, Height = 64 };
			rodape.Controls.AddRange(new Control[] { new Label { Text = "Arquivo:", AutoSize = true, Margin = new Padding(3, 6, 3, 3) }, arquivoTextBox, gerar, manterFiltroCheckBox, fechar });
			Controls.Add(grade);
			Controls.Add(rodape);
			CancelButton = fechar;
			grade.Reload();
		}

		public bool ManterFiltroAtivado
		{
			get { return manterFiltroCheckBox.Checked; }
		}

		/// <summary>Grava a guia no arquivo do campo: a linha dos campos e uma por rescisão.</summary>
		public void GeraArquivo()
		{
			if (linhas.Count == 0)
			{
				MessageBox.Show(this, "Não há rescisões para a GRRF desta data.", Text, MessageBoxButtons.OK, MessageBoxIcon.Information);
				return;
			}
			StringBuilder texto = new StringBuilder("Codigo;Nome;Demissao;FGTS;FGTSMesAnterior;Multa;Total" + Environment.NewLine);
			foreach (Linha l in linhas)
				texto.AppendLine(string.Join(";", l.Codigo, l.Nome, l.Data.ToString("dd/MM/yyyy"), l.FGTS.ToString("0.00"), l.FGTSMesAnterior.ToString("0.00"), l.Multa.ToString("0.00"), l.Total.ToString("0.00")));
			File.WriteAllText(arquivoTextBox.Text, texto.ToString(), Encoding.UTF8);
			MessageBox.Show(this, "Arquivo gerado: " + arquivoTextBox.Text, Text, MessageBoxButtons.OK, MessageBoxIcon.Information);
		}

		/// <summary>
		/// As rescisões da guia: a normal pega as rescisões demitidas na data e os complementos normais
		/// da data; as outras, os complementos da data com o motivo da guia.
		/// </summary>
		static List<Linha> Busca(AbreEmpresaResult empresa, DateTime data, TipoGRRF tipoGRRF, TipoMotivoComplementar motivo)
		{
			FuncionarioBiz funcionarioBiz = new FuncionarioBiz(empresa);
			Repositorio<FolhaFuncionario> folhas = new Repositorio<FolhaFuncionario>(empresa);
			return new Repositorio<Rescisao>(empresa).Busca(r => r.TipoRescisao != TipoRescisao.Simulada && r.IdCalculo != 0 && (r.Complementar
					? r.DataComplemento.Date == data.Date && (tipoGRRF == TipoGRRF.RESCISÃO_COMPLEMENTAR_NORMAL ? r.TipoMotivoComplementar == TipoMotivoComplementar.COMPLEMENTO_NORMAL : r.TipoMotivoComplementar == motivo)
					: tipoGRRF == TipoGRRF.RESCISÃO_COMPLEMENTAR_NORMAL && r.DataDemissao.Date == data.Date))
				.Select(r =>
				{
					Funcionario funcionario = funcionarioBiz.Le(r.IdFuncionario);
					FolhaFuncionario folha = folhas.Le(f => f.IdCalculo == r.IdCalculo) ?? new FolhaFuncionario();
					return new Linha
					{
						Codigo = funcionario == null ? 0 : funcionario.Codigo,
						Nome = funcionario == null ? r.IdFuncionario.ToString() : funcionario.Nome,
						Data = r.Complementar ? r.DataComplemento : r.DataDemissao,
						FGTS = folha.Totalizadores.Where(t => t.TipoAcumulador == TipoAcumulador.FGTS).Sum(t => t.ValorCalculado),
						FGTSMesAnterior = r.ConsiderarFGTSMesAnterior ? r.FGTSMesAnterior : 0,
						Multa = folha.Totalizadores.Where(t => t.TipoAcumulador == TipoAcumulador.MultaFGTS).Sum(t => t.ValorCalculado)
					};
				}).ToList();
		}

		/// <summary>Uma rescisão na guia.</summary>
		public class Linha
		{
			public uint Codigo { get; set; }
			public string Nome { get; set; }
			public DateTime Data { get; set; }
			public decimal FGTS { get; set; }
			public decimal FGTSMesAnterior { get; set; }
			public decimal Multa { get; set; }

			public string Empregado
			{
				get { return Codigo + " - " + Nome; }
			}

			public decimal Total
			{
				get { return FGTS + FGTSMesAnterior + Multa; }
			}
		}
	}
}
