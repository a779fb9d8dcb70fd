/*
 * Keeps IR brackets as an in-memory list shown in a grid, with an ItensEditor driving add, change
 * and remove through three buttons and three value fields. SetValores loads a list, GetAliquotas
 * returns an array built from it, and each include, change or delete re-sorts the list by
 * ValorLimite and rebinds the grid.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using WK.Radar.Folha.Objetos;
using WK.Windows.Forms;

namespace FPTabGov
{
	/// <summary>
	/// The brackets of an IR table (the tax one or the profit-sharing one): the grid of brackets, in
	/// order of limit value, and the fields to add, change and remove a bracket.
	/// </summary>
	public class AliquotasIRUserControl : UserControl
	{
		private GroupBox aliquotasGroupBox;
		private WKGrid aliquotasGrid;
		private WKValorTextBox valorLimiteTextBox;
		private WKValorTextBox percentualTextBox;
		private WKValorTextBox parcelaDeduzirTextBox;
		private ItensEditor edicaoAliquotaIR;

		/// <summary>
		/// Kept in grid order, so the editor's row index is also a list index.
		/// </summary>
		private List<AliquotaIR> aliquotas = new List<AliquotaIR>();

		public AliquotasIRUserControl()
		{
			InitializeComponent();
		}

		private void InitializeComponent()
		{
			this.aliquotasGroupBox = new GroupBox();
			this.aliquotasGrid = new WKGrid();
			this.valorLimiteTextBox = new WKValorTextBox();
			this.percentualTextBox = new WKValorTextBox();
			this.parcelaDeduzirTextBox = new WKValorTextBox();
			Button adicionarButton = new Button { Text = "Adicionar", Location = new System.Drawing.Point(520, 18) };
			Button alterarButton = new Button { Text = "Alterar", Location = new System.Drawing.Point(520, 48) };
			Button removerButton = new Button { Text = "Remover", Location = new System.Drawing.Point(520, 78) };
			this.aliquotasGrid.Columns.AddRange(new WKGridColumn[] {
				new WKGridColumn { Text = "Até (R$)", MappingName = "ValorLimite" },
				new WKGridColumn { Text = "Alíquota %", MappingName = "Percentual" },
				new WKGridColumn { Text = "Parcela a Deduzir", MappingName = "ParcelaDeduzir", DefaultWidth = 120 } });
			this.aliquotasGrid.Location = new System.Drawing.Point(8, 18);
			this.aliquotasGrid.Size = new System.Drawing.Size(340, 140);
			this.valorLimiteTextBox.Location = new System.Drawing.Point(430, 18);
			this.percentualTextBox.Location = new System.Drawing.Point(430, 48);
			this.parcelaDeduzirTextBox.Location = new System.Drawing.Point(430, 78);
			this.valorLimiteTextBox.Width = this.percentualTextBox.Width = this.parcelaDeduzirTextBox.Width = 78;
			this.edicaoAliquotaIR = new ItensEditor(typeof(AliquotaIR));
			this.edicaoAliquotaIR.Grid = this.aliquotasGrid;
			this.edicaoAliquotaIR.AdicionarButton = adicionarButton;
			this.edicaoAliquotaIR.AlterarButton = alterarButton;
			this.edicaoAliquotaIR.RemoverButton = removerButton;
			this.edicaoAliquotaIR.Acao += new ItensEditorEventHandler(this.edicaoAliquotaIR_Acao);
			this.aliquotasGroupBox.Controls.AddRange(new Control[] {
				this.aliquotasGrid,
				new Label { Text = "Até (R$):", Location = new System.Drawing.Point(356, 21), AutoSize = true },
				this.valorLimiteTextBox,
				new Label { Text = "Alíquota %:", Location = new System.Drawing.Point(356, 51), AutoSize = true },
				this.percentualTextBox,
				new Label { Text = "Dedução:", Location = new System.Drawing.Point(356, 81), AutoSize = true },
				this.parcelaDeduzirTextBox, adicionarButton, alterarButton, removerButton });
			this.aliquotasGroupBox.Dock = DockStyle.Fill;
			this.aliquotasGroupBox.Text = "Alíquotas do IR";
			this.Controls.Add(this.aliquotasGroupBox);
			this.Size = new System.Drawing.Size(768, 167);
		}

		public bool Editavel
		{
			get { return !edicaoAliquotaIR.ReadOnly; }
			set { edicaoAliquotaIR.ReadOnly = !value; }
		}

		public void SetValores(IRRF.AliquotasIRRF valores, string tituloComplemento)
		{
			// If tituloComplemento is null, the concatenation leaves a trailing space that Trim
			// removes.
			aliquotasGroupBox.Text = ("Alíquotas do IR " + tituloComplemento).Trim();
			aliquotas = new List<AliquotaIR>(valores.GetAliquotas());
			MostraAliquotas();
		}

		public AliquotaIR[] GetAliquotas()
		{
			return aliquotas.ToArray();
		}

		public void OnInclusao()
		{
			edicaoAliquotaIR.OnInclusao();
		}

		public void LimpaCampos()
		{
			aliquotas.Clear();
			MostraAliquotas();
			edicaoAliquotaIR.OnInclusao();
		}

		private void MostraAliquotas()
		{
			// Sorting before binding keeps rows and list aligned: limits 5000 then 2000 become row
			// 0 = 2000 and row 1 = 5000, the indexes that Altera and Exclui use.
			aliquotas.Sort((a, b) => a.ValorLimite.CompareTo(b.ValorLimite));
			aliquotasGrid.DataSource = aliquotas.ToArray();
			aliquotasGrid.Reload();
		}

		private void edicaoAliquotaIR_Acao(object sender, ItensEditorEventArgs e)
		{
			AliquotaIR aliquota = e.ObjetoEmEdicao as AliquotaIR;
			switch (e.Acao)
			{
				case TipoAcaoItensEditor.MostraEdicao:
					valorLimiteTextBox.Valor = aliquota.ValorLimite;
					percentualTextBox.Valor = aliquota.Percentual;
					parcelaDeduzirTextBox.Valor = aliquota.ParcelaDeduzir;
					return;
				// Writes the fields into the editor's object; return skips the reload because the
				// list is unchanged.
				case TipoAcaoItensEditor.RecuperaEdicao:
					aliquota.ValorLimite = valorLimiteTextBox.Valor;
					aliquota.Percentual = percentualTextBox.Valor;
					aliquota.ParcelaDeduzir = parcelaDeduzirTextBox.Valor;
					return;
				case TipoAcaoItensEditor.Inclui:
					aliquotas.Add(aliquota);
					break;
				case TipoAcaoItensEditor.Altera:
					aliquotas[e.ItemIndex] = aliquota;
					break;
				case TipoAcaoItensEditor.Exclui:
					aliquotas.RemoveAt(e.ItemIndex);
					break;
			}
			MostraAliquotas();
			// After any list change the editor goes back to inclusion mode.
			edicaoAliquotaIR.OnInclusao();
		}
	}
}
