/*
 * Lists the terminations that go on a GRRF slip for one date and writes them to a text file. The
 * constructor runs Busca once and binds its Linha list to the grid, so the grid and GeraArquivo
 * always show the same rows. Each Linha takes its FGTS and fine from the totalizers of the sheet
 * saved for the termination's calculation, and works out its Total when read.
 */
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
	/// The electronic GRRF of a date: the terminations (or supplements) of the slip's type on that
	/// date, with the termination FGTS, the previous month's, the fine and the total;
	/// "Gerar Arquivo" writes the slip as text, one line per termination with the fields separated
	/// by ";".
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

			// The default file sits in the user's Documents folder, named by the date as yyyyMMdd,
			// and the user may edit the path before generating.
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

		/// <summary>
		/// Writes the slip to the file in the field: a line of field names and one per termination.
		/// </summary>
		public void GeraArquivo()
		{
			// With no rows, no file is written or overwritten and the user only gets a notice;
			// otherwise an existing file at the path is replaced.
			if (linhas.Count == 0)
			{
				MessageBox.Show(this, "Não há rescisões para a GRRF desta data.", Text, MessageBoxButtons.OK, MessageBoxIcon.Information);
				return;
			}
			StringBuilder texto = new StringBuilder("Codigo;Nome;Demissao;FGTS;FGTSMesAnterior;Multa;Total" + Environment.NewLine);
			// Amounts use two decimals and the date dd/MM/yyyy, with the current culture's
			// separators; e.g. FGTS 100, previous month 20.5 and fine 40 end the line with 100.00,
			// 20.50, 40.00 and 160.50.
			foreach (Linha l in linhas)
				texto.AppendLine(string.Join(";", l.Codigo, l.Nome, l.Data.ToString("dd/MM/yyyy"), l.FGTS.ToString("0.00"), l.FGTSMesAnterior.ToString("0.00"), l.Multa.ToString("0.00"), l.Total.ToString("0.00")));
			File.WriteAllText(arquivoTextBox.Text, texto.ToString(), Encoding.UTF8);
			MessageBox.Show(this, "Arquivo gerado: " + arquivoTextBox.Text, Text, MessageBoxButtons.OK, MessageBoxIcon.Information);
		}

		/// <summary>
		/// The slip's terminations: the normal slip takes the terminations dismissed on the date and the
		/// normal supplements of the date; the others, the date's supplements with the slip's reason.
		/// </summary>
		static List<Linha> Busca(AbreEmpresaResult empresa, DateTime data, TipoGRRF tipoGRRF, TipoMotivoComplementar motivo)
		{
			FuncionarioBiz funcionarioBiz = new FuncionarioBiz(empresa);
			Repositorio<FolhaFuncionario> folhas = new Repositorio<FolhaFuncionario>(empresa);
			// Simulated terminations and those without a calculation (IdCalculo 0) never enter. A
			// supplement counts by DataComplemento and a plain termination by DataDemissao, both
			// compared by day only. A plain termination enters only for
			// RESCISÃO_COMPLEMENTAR_NORMAL; for that type a supplement must have the
			// COMPLEMENTO_NORMAL reason, while other types compare it with the motivo argument.
			return new Repositorio<Rescisao>(empresa).Busca(r => r.TipoRescisao != TipoRescisao.Simulada && r.IdCalculo != 0 && (r.Complementar
					? r.DataComplemento.Date == data.Date && (tipoGRRF == TipoGRRF.RESCISÃO_COMPLEMENTAR_NORMAL ? r.TipoMotivoComplementar == TipoMotivoComplementar.COMPLEMENTO_NORMAL : r.TipoMotivoComplementar == motivo)
					: tipoGRRF == TipoGRRF.RESCISÃO_COMPLEMENTAR_NORMAL && r.DataDemissao.Date == data.Date))
				.Select(r =>
				{
					Funcionario funcionario = funcionarioBiz.Le(r.IdFuncionario);
					// When no sheet has the termination's calculation, a new FolhaFuncionario is
					// used so the sums below read its totalizers instead of a null; several
					// totalizers of one accumulator type are added together.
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

		/// <summary>One termination on the slip.</summary>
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

			/// <summary>
			/// Computed on each read, so it matches the three amounts it adds.
			/// </summary>
			public decimal Total
			{
				get { return FGTS + FGTSMesAnterior + Multa; }
			}
		}
	}
}
