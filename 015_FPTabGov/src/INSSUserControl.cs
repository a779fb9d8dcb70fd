/*
 * A Windows Forms control edits INSS table records, one per competência and vigência, each holding
 * rate bands, salário família bands and interstícios. A tree of year, competência and vigência
 * nodes is built from the editor's data source, and picking a tagged node passes that record to
 * Editor.EditaRegistros. OnMostraRegistros fills the form, the three grids and the radio pairs,
 * and OnRecuperaRegistros copies them back into the edited record. The three item-editor handlers
 * change the edited record's lists in place and reload the matching grid. After a save,
 * OnRegistrosGravados puts the record into the data source list and rebuilds the tree.
 */
using System;
using System.Collections;
using System.Linq;
using System.Windows.Forms;

using WK;
using WK.Windows.Forms;
using WK.Windows.Forms.Validators;
using Objetos = WK.Radar.Folha.Objetos;

namespace FPTabGov
{
	public partial class INSSUserControl : TabelaGovernoUserControl
	{
		/// <summary>
		/// Works on Selecionados[0].Editado, the record being edited, so band changes reach it
		/// before the record itself is saved. Inclui and Altera both go through AdicionaAliquota
		/// with e.ItemIndex. Only WKBizException is caught and shown in a message box; other
		/// exceptions propagate.
		/// </summary>
		private void edicaoAliquotaINSS_Acao(object sender, ItensEditorEventArgs e)
		{
			Objetos.INSS inss = Editor.Selecionados[0].Editado as Objetos.INSS;
			switch (e.Acao)
			{
				case TipoAcaoItensEditor.Inclui:
				case TipoAcaoItensEditor.Altera:
					try
					{
						// While the band fields are invalid, nothing is added and the item editor
						// keeps its current state.
						if (formValidatorSalariosBase.IsValid)
						{
							inss.AdicionaAliquota(e.ItemIndex, e.ObjetoEmEdicao as Objetos.AliquotaINSS);
							// The DataSource is assigned again from GetAliquotas before Reload so
							// the grid shows the list as it stands after the add.
							salariosBaseINSSGrid.DataSource = inss.GetAliquotas();
							salariosBaseINSSGrid.Reload();
							edicaoAliquotaINSS.OnInclusao();
						}
					}
					catch (WKBizException wkbex)
					{
						((BaseForm)FindForm()).MessageBox(wkbex.Message);
					}
					break;
				case TipoAcaoItensEditor.Exclui:
					inss.RemoveAliquota(e.ItemIndex);
					salariosBaseINSSGrid.DataSource = inss.GetAliquotas();
					salariosBaseINSSGrid.Reload();
					edicaoAliquotaINSS.OnInclusao();
					break;
				// MostraEdicao copies the item into the text boxes, and RecuperaEdicao does the
				// reverse, writing the boxes back into the item.
				case TipoAcaoItensEditor.MostraEdicao:
					Objetos.AliquotaINSS aliquota = e.ObjetoEmEdicao as Objetos.AliquotaINSS;
					valorLimiteINSSTextBox.Valor = aliquota.ValorLimite;
					aliquotaINSSTextBox.Valor = aliquota.Percentual;
					break;
				case TipoAcaoItensEditor.RecuperaEdicao:
					aliquota = e.ObjetoEmEdicao as Objetos.AliquotaINSS;
					aliquota.ValorLimite = valorLimiteINSSTextBox.Valor;
					aliquota.Percentual = aliquotaINSSTextBox.Valor;
					break;
			}
		}

		/// <summary>
		/// The binder recovers the bound fields first. The three due-date choices are then set by
		/// hand on the first record's Editado copy, reading only the "antecipar" buttons, so a
		/// checked "postergar" button stores false.
		/// </summary>
		private void OnRecuperaRegistros(object sender, RegistroEventArgs e)
		{
			formDataBinderINSS.Recupera(e.Registros);
			Objetos.INSS inss = e.Registros[0].Editado as Objetos.INSS;
			inss.AnteciparVencimentoGPS = anteciparMensalRadioButton.Checked;
			inss.AnteciparVencimento13 = antecipar13RadioButton.Checked;
			inss.AnteciparVencimentoCarne = anteciparCarneRadioButton.Checked;
		}

		/// <summary>
		/// Reads from Inicial, the record as it was loaded. Each "postergar" button is set to the
		/// opposite of its "antecipar" partner, so exactly one button of each pair ends up checked.
		/// </summary>
		private void OnMostraRegistros(object sender, RegistroEventArgs e)
		{
			formDataBinderINSS.Mostra(e.Registros);
			Objetos.INSS inss = e.Registros[0].Inicial as Objetos.INSS;
			salariosBaseINSSGrid.DataSource = inss.GetAliquotas();
			salariosBaseINSSGrid.Reload();
			salarioFamiliaINSSGrid.DataSource = inss.GetSalariosFamilia();
			salarioFamiliaINSSGrid.Reload();
			contribIndGrid.DataSource = inss.GetIntersticios();
			contribIndGrid.Reload();

			anteciparMensalRadioButton.Checked = inss.AnteciparVencimentoGPS;
			postergarMensalRadioButton.Checked = !anteciparMensalRadioButton.Checked;

			antecipar13RadioButton.Checked = inss.AnteciparVencimento13;
			postergar13RadioButton.Checked = !antecipar13RadioButton.Checked;

			anteciparCarneRadioButton.Checked = inss.AnteciparVencimentoCarne;
			postergarCarneRadioButton.Checked = !anteciparCarneRadioButton.Checked;

			// For a new record, the tree selection is cleared so it points at no stored record,
			// and focus goes to the competência box when the host form is a DataForm.
			if (Editor.EmInclusao)
			{
				competenciasINSSTreeView.SelectedNode = null;

				DataForm form = FindForm() as DataForm;
				if(form != null)
				{
					form.SetFocusIn(competenciaTextBox);
				}
			}

			// Resets the three item editors so leftover band or interstício edits don't carry over
			// from the previous record.
			edicaoAliquotaINSS.OnInclusao();
			edicaoSalarioFamilia.OnInclusao();
			edicaoIntersticio.OnInclusao();
		}

		/// <summary>
		/// Runs only when the INSS validator passes. The order matters: Recupera copies the form
		/// into the records, Grava saves them, and OnInclusao readies the editor for a new entry.
		/// The cursor is restored in finally even if Grava throws.
		/// </summary>
		private void okINSSButton_Click(object sender, EventArgs e)
		{
			if (formValidatorINSS.IsValid)
			{
				this.Cursor = Cursors.WaitCursor;
				try
				{
					Editor.Recupera();
					Editor.Grava();
					Editor.OnInclusao();
				}
				finally
				{
					this.Cursor = Cursors.Arrow;
				}
			}
		}

		/// <summary>
		/// The data source list is copied into a typed array because AtualizaTree sorts in place.
		/// Sorting the copy leaves the list order untouched.
		/// </summary>
		private void PreencherTreeINSS()
		{
			IList inssList = ((RegistroEditor)editor).DataSource as IList;
			Objetos.INSS[] inss = (Objetos.INSS[])Array.CreateInstance(typeof(Objetos.INSS), inssList.Count);
			inssList.CopyTo(inss, 0);
			AtualizaTree(inss);
		}

		/// <summary>
		/// Rebuilds the tree from every record in the editor once a company has been set up.
		/// </summary>
		private void OnInicializouEmpresa(object sender, global::WK.Radar.EmpresaEventArgs e)
		{
			PreencherTreeINSS();
		}

		/// <summary>
		/// Only nodes tagged with an INSS record open one. The root, the year nodes and any
		/// competência that has more than one vigência carry a null Tag, so selecting them does
		/// nothing.
		/// </summary>
		private void competenciasINSSTreeView_AfterSelect(object sender, TreeViewEventArgs e)
		{
			Objetos.INSS inss = e.Node.Tag as Objetos.INSS;
			if (inss != null)
			{
				Editor.EditaRegistros(new object[] { inss });
			}
		}

		/// <summary>
		/// Inserts or updates the saved record in the editor's list. IndexOf relies on the record's
		/// equality: if no match is found the record is appended, otherwise it replaces the match.
		/// The tree is then rebuilt from a sorted copy.
		/// </summary>
		private void OnRegistrosGravados(object sender, RegistroEventArgs e)
		{
			IList inssList = ((RegistroEditor)editor).DataSource as IList;
			Objetos.INSS inss = e.Registros[0].Editado as Objetos.INSS;
			int idx = inssList.IndexOf(inss);
			if (idx == -1)
			{
				inssList.Add(inss);
			}
			else
			{
				inssList[idx] = inss;
			}
			Objetos.INSS[] insss = (Objetos.INSS[])Array.CreateInstance(typeof(global::WK.Radar.Folha.Objetos.INSS), inssList.Count);
			inssList.CopyTo(insss, 0);
			AtualizaTree(insss);
		}

		private void cancelarINSSButton_Click(object sender, EventArgs e)
		{
			// Cancel closes the whole application, not just this control.
			Application.Exit();
		}

		/// <summary>
		/// Grid rows are numbered from 1, so selected row 1 maps to aliquotas[0].
		/// </summary>
		private void salariosBaseINSSGrid_RowSelectionChanged(object sender, RowSelectionChangedEventArgs e)
		{
			if (e.SelectedRows.Length > 0)
			{
				Objetos.INSS inss = Editor.Selecionados[0].Editado as Objetos.INSS;
				Objetos.AliquotaINSS[] aliquotas = inss.GetAliquotas();
				Objetos.AliquotaINSS aliquota = aliquotas[e.SelectedRows[0] - 1];
				valorLimiteINSSTextBox.Valor = aliquota.ValorLimite;
				aliquotaINSSTextBox.Valor = aliquota.Percentual;
			}
		}

		/// <summary>
		/// The limit column shows each band as a range that starts 0.01 above the previous band's
		/// limit. For limits 1000, 2000 and 3000: row 1 shows "Até 1000", row 2 shows "De 1000.01 a
		/// 2000", and row 3 shows "De 2000.01 em diante", so the last band's own limit is never
		/// shown. In the other columns, only a zero rate is changed, to "Isento".
		/// </summary>
		private void salariosBaseINSSGrid_LoadCellStyle(object sender, LoadCellStyleEventArgs e)
		{
			Objetos.AliquotaINSS aliquota = e.DataSource as Objetos.AliquotaINSS;
			if (aliquota != null)
			{
				Objetos.INSS inss = Editor.Selecionados[0].Editado as Objetos.INSS;
				Objetos.AliquotaINSS[] aliquotas = inss.GetAliquotas();
				// The last row is detected when the 1-based RowIndex equals RowCount.
				bool ultimo = salariosBaseINSSGrid.RowCount == e.RowIndex;
				if (e.Column == valorLimiteINSSGridColumn)
				{
					// Row 1 is checked first, so a grid with one band shows "Até" rather than "em
					// diante".
					if (e.RowIndex == 1)
						e.Style.Text = "Até " + StringHelper.FormatDecimalToString(aliquota.ValorLimite);
					else
					{
						if (ultimo)
						{
							Objetos.AliquotaINSS anterior = aliquotas[e.RowIndex - 2];
							decimal de = anterior.ValorLimite + 0.01m;
							e.Style.Text = "De " + StringHelper.FormatDecimalToString(de) + " em diante";
						}
						else
						{
							Objetos.AliquotaINSS aliquotaAtual = aliquotas[e.RowIndex - 1];
							Objetos.AliquotaINSS aliquotaAnterior = aliquotas[e.RowIndex - 2];
							decimal ate = aliquotaAtual.ValorLimite;
							decimal de = aliquotaAnterior.ValorLimite + 0.01m;
							e.Style.Text = "De " + StringHelper.FormatDecimalToString(de) + " a " + StringHelper.FormatDecimalToString(ate);
						}
					}
				}
				else
				{
					// Nonzero rates keep the grid's default text.
					if (aliquota.Percentual == 0)
						e.Style.Text = "Isento";
				}
			}
		}

		/// <summary>
		/// Follows the same flow as the rate bands, but catches WKConsistenciaException instead of
		/// WKBizException.
		/// </summary>
		private void edicaoSalarioFamilia_Acao(object sender, ItensEditorEventArgs e)
		{
			Objetos.INSS inss = Editor.Selecionados[0].Editado as Objetos.INSS;
			switch (e.Acao)
			{
				case TipoAcaoItensEditor.Inclui:
				case TipoAcaoItensEditor.Altera:
					try
					{
						if (formValidatorSalarioFamilia.IsValid)
						{
							inss.AdicionaSalarioFamilia(e.ItemIndex, e.ObjetoEmEdicao as Objetos.SalarioFamilia);
							salarioFamiliaINSSGrid.DataSource = inss.GetSalariosFamilia();
							salarioFamiliaINSSGrid.Reload();
							edicaoSalarioFamilia.OnInclusao();
						}
					}
					catch (WKConsistenciaException wkcex)
					{
						((BaseForm)FindForm()).MessageBox(wkcex.Message);
					}
					break;
				case TipoAcaoItensEditor.Exclui:
					inss.RemoveSalarioFamilia(e.ItemIndex);
					salarioFamiliaINSSGrid.DataSource = inss.GetSalariosFamilia();
					salarioFamiliaINSSGrid.Reload();
					edicaoSalarioFamilia.OnInclusao();
					break;
				case TipoAcaoItensEditor.MostraEdicao:
					Objetos.SalarioFamilia salarioFamilia = e.ObjetoEmEdicao as Objetos.SalarioFamilia;
					tetoSalarialINSSTextBox.Valor = salarioFamilia.ValorTetoSalario;
					valorCotaFilhoINSSTextBox.Valor = salarioFamilia.ValorPagamento;
					break;
				case TipoAcaoItensEditor.RecuperaEdicao:
					salarioFamilia = e.ObjetoEmEdicao as Objetos.SalarioFamilia;
					salarioFamilia.ValorTetoSalario = tetoSalarialINSSTextBox.Valor;
					salarioFamilia.ValorPagamento = valorCotaFilhoINSSTextBox.Valor;
					break;
			}
		}

		/// <summary>
		/// Builds a new SalarioFamilia from the two text boxes and returns focus to the ceiling box
		/// for the next entry.
		/// </summary>
		private Objetos.SalarioFamilia GravaSalarioParaObjeto()
		{
			Objetos.SalarioFamilia salario = new Objetos.SalarioFamilia();
			salario.ValorTetoSalario = tetoSalarialINSSTextBox.Valor;
			salario.ValorPagamento = valorCotaFilhoINSSTextBox.Valor;
			tetoSalarialINSSTextBox.Focus();
			return salario;
		}

		/// <summary>
		/// Uses the same 1-based mapping: row n reads salarios[n - 1].
		/// </summary>
		private void salarioFamiliaINSSGrid_RowSelectionChanged(object sender, RowSelectionChangedEventArgs e)
		{
			if (e.SelectedRows.Length > 0)
			{
				Objetos.INSS inss = Editor.Selecionados[0].Editado as Objetos.INSS;
				Objetos.SalarioFamilia[] salarios = inss.GetSalariosFamilia();
				Objetos.SalarioFamilia salario = salarios[e.SelectedRows[0] - 1];
				tetoSalarialINSSTextBox.Valor = salario.ValorTetoSalario;
				valorCotaFilhoINSSTextBox.Valor = salario.ValorPagamento;
			}
		}

		/// <summary>
		/// Formats the ceiling column with the same 0.01-step ranges as the rate bands. The payment
		/// column keeps its default text.
		/// </summary>
		private void salarioFamiliaINSSGrid_LoadCellStyle(object sender, LoadCellStyleEventArgs e)
		{
			Objetos.SalarioFamilia salarioFamilia = e.DataSource as Objetos.SalarioFamilia;
			if (salarioFamilia != null)
			{
				Objetos.INSS inss = Editor.Selecionados[0].Editado as Objetos.INSS;
				Objetos.SalarioFamilia[] salarios = inss.GetSalariosFamilia();
				bool ultimo = salarioFamiliaINSSGrid.RowCount == e.RowIndex;
				if (e.Column == tetoSalarialINSSGridColumn)
				{
					if (e.RowIndex == 1)
						e.Style.Text = "Até " + StringHelper.FormatDecimalToString(salarioFamilia.ValorTetoSalario);
					else
					{
						if (ultimo)
						{
							Objetos.SalarioFamilia anterior = salarios[e.RowIndex - 2];
							decimal de = anterior.ValorTetoSalario + 0.01m;
							e.Style.Text = "De " + StringHelper.FormatDecimalToString(de) + " em diante";
						}
						else
						{
							Objetos.SalarioFamilia Atual = salarios[e.RowIndex - 1];
							Objetos.SalarioFamilia Anterior = salarios[e.RowIndex - 2];
							decimal ate = Atual.ValorTetoSalario;
							decimal de = Anterior.ValorTetoSalario + 0.01m;
							e.Style.Text = "De " + StringHelper.FormatDecimalToString(de) + " a " + StringHelper.FormatDecimalToString(ate);
						}
					}
				}
			}
		}

		/// <summary>
		/// The label comes from the position of the sender in dias, so dias and campos must stay in
		/// the same order. Empty text and zero fail, and so does any day above 31; for example,
		/// "32" gives the "excede" message. A sender that isn't a WKTextBox passes.
		/// </summary>
		private bool ValidaCamposDia(object sender, out string mensagem)
		{
			mensagem = "";
			TextBox[] dias = new TextBox[] { gpsINSSTextBox, salario13INSSTextBox, carneINSSTextBox };
			string[] campos = new string[] { "gps", "13º salário", "carnê" };
			WKTextBox dia = sender as WKTextBox;
			if (dia != null)
			{
				if (dia.TextLength == 0)
				{
					mensagem += "O dia do campo ";
					mensagem += campos[Array.IndexOf(dias, dia)];
					mensagem += " deve ser informado.";
					return false;
				}
				else if (Conversao.ParaInt(dia.Text) == 0)
				{
					mensagem += "O dia do campo ";
					mensagem += campos[Array.IndexOf(dias, dia)];
					mensagem += " não pode ser zero";
					return false;
				}
				else if (Conversao.ParaInt(dia.Text) > 31)
				{
					mensagem += "O dia do campo ";
					mensagem += campos[Array.IndexOf(dias, dia)];
					mensagem += " excede o tamanho permitido";
					return false;
				}
			}
			return true;
		}

		private void customValidatorDia_CustomValidation(object sender, CustomValidationEventArgs e)
		{
			string mensagem;
			// Hands the result to the validator. The message stays empty when the field is valid.
			e.IsValid = ValidaCamposDia(sender, out mensagem);
			e.ErrorMessage = mensagem;
		}

		/// <summary>
		/// Only boxes listed in valores are checked, and each one takes its label from the same
		/// position in campos, so the two arrays must stay aligned. Empty and zero values fail;
		/// negative values pass.
		/// </summary>
		private bool ValidaCamposValor(object sender, out string mensagem)
		{
			mensagem = "";
			TextBox[] valores = new TextBox[] { recolhimentoMinimoINSSTextBox, salarioBaseINSSTextBox, salarioMinimoINSSTextBox,
				valorLimiteINSSTextBox, aliquotaINSSTextBox, tetoSalarialINSSTextBox, valorCotaFilhoINSSTextBox,salarioBaseInicialContribIndTextBox,
			salarioBaseFinalContribIndTextBox };
			string[] campos = new string[] { "recolhimento mínimo", "salário base", "salário mínimo", "valor limite", "alíquota",
				"teto salarial", "valor cota filho", "salário base inicial", "salário base final"
			};

			WKValorTextBox valor = sender as WKValorTextBox;
			if (valores.Contains(valor))
			{
				if (valor != null)
				{
					if (valor.TextLength == 0)
					{
						mensagem += "O valor do campo ";
						mensagem += campos[Array.IndexOf(valores, valor)];
						mensagem += " deve ser informado.";
						return false;
					}
					else if (Conversao.ParaDecimal(valor.Text) == 0)
					{
						mensagem += "O valor do campo ";
						mensagem += campos[Array.IndexOf(valores, valor)];
						mensagem += " não pode ser zero";
						return false;
					}
				}
			}
			return true;
		}

		private void customValidatorValor_CustomValidation(object sender, CustomValidationEventArgs e)
		{
			string mensagem;
			e.IsValid = ValidaCamposValor(sender, out mensagem);
			e.ErrorMessage = mensagem;
		}

		/// <summary>
		/// Sorts the records in place with INSSCompetenciaComparer. It then visits each year once,
		/// finds or creates that year's node under the root "Competências" node, and fills in its
		/// competências. Year and competência nodes are only ever added here, and the previous
		/// selection is put back at the end.
		/// </summary>
		private void AtualizaTree(Objetos.INSS[] inss)
		{
			Array.Sort(inss, new Objetos.Comparers.INSSCompetenciaComparer());
			TreeView treeView = competenciasINSSTreeView;
			TreeNode selecionado = null;
			// BeginUpdate and EndUpdate keep the tree from repainting on every node added during
			// the rebuild.
			treeView.BeginUpdate();

			if (treeView.Nodes.Count == 0)
			{
				treeView.Nodes.Add(new TreeNode("Competências"));
			}
			else
			{
				selecionado = treeView.SelectedNode;
			}
			for (int i = 0; i < inss.Length; i++)
			{
				Objetos.INSS inssi = inss[i];
				// Skipping a repeated year depends on the sort keeping records of the same year
				// next to each other.
				if (i > 0 && inssi.Competencia.Ano == inss[i - 1].Competencia.Ano)
					continue;

				TreeNode ano = null;
				for (int j = 0; j < treeView.Nodes[0].Nodes.Count; j++)
				{
					ushort anoTree = Conversao.ParaUshort(treeView.Nodes[0].Nodes[j].Text);
					if (anoTree == inssi.Competencia.Ano)
					{
						ano = treeView.Nodes[0].Nodes[j];
						break;
					}
				}
				if (ano == null)
				{
					ano = new TreeNode(inssi.Competencia.Ano.ToString());
					treeView.Nodes[0].Nodes.Add(ano);
				}
				AdicionaCompetencias(ano, inss);
			}
			treeView.EndUpdate();
			treeView.Nodes[0].Expand();
			treeView.SelectedNode = selecionado;
		}

		/// <summary>
		/// For each competência in the year, it reuses the child node whose text parses with
		/// MesAno.Parse to that competência, or creates one from Competencia.ToString(), so the
		/// text must parse back to an equal value. Consecutive duplicates are skipped, which relies
		/// on the sort.
		/// </summary>
		private void AdicionaCompetencias(TreeNode parent, Objetos.INSS[] inss)
		{
			ushort ano = Conversao.ParaUshort(parent.Text);
			for (int i = 0; i < inss.Length; i++)
			{
				Objetos.INSS inssi = inss[i];
				if (inssi.Competencia.Ano == ano)
				{
					if (i > 0)
					{
						if (inssi.Competencia == inss[i - 1].Competencia)
							continue;
					}

					TreeNode competencia = null;
					for (int j = 0; j < parent.Nodes.Count; j++)
					{
						MesAno mesAno = MesAno.Parse(parent.Nodes[j].Text);
						if (mesAno == inssi.Competencia)
						{
							competencia = parent.Nodes[j];
							continue;
						}
					}
					if (competencia == null)
					{
						competencia = new TreeNode(inssi.Competencia.ToString());
						parent.Nodes.Add(competencia);
					}

					AdicionaVigencias(competencia, inss);
					// When several vigências share this competência, the node gets no record and
					// the user must pick a vigência below it. Otherwise it holds this record
					// directly.
					if (competencia.Nodes != null && competencia.Nodes.Count > 1)
					{
						competencia.Tag = null;
					}
					else
					{
						competencia.Tag = inssi;
					}
				}
			}
		}

		/// <summary>
		/// Gathers one node per record of this competência. An existing child is reused when its
		/// text parses as a date equal to the record's Vigencia, and its Tag is repointed to the
		/// current record object.
		/// </summary>
		private void AdicionaVigencias(TreeNode parent, Objetos.INSS[] inss)
		{
			MesAno competencia = Conversao.ParaMesAno(parent.Text);
			ArrayList nos = new ArrayList();
			for (int i = 0; i < inss.Length; i++)
			{
				Objetos.INSS inssi = inss[i];
				if (inssi.Competencia == competencia)
				{
					TreeNode vigencia = null;
					for (int j = 0; j < parent.Nodes.Count; j++)
					{
						DateTime dataVigencia = Conversao.ParaData(parent.Nodes[j].Text);
						if (dataVigencia == inssi.Vigencia)
						{
							vigencia = parent.Nodes[j];
							break;
						}
					}
					if (vigencia == null)
					{
						vigencia = new TreeNode(Conversao.ParaString(inssi.Vigencia));
					}
					vigencia.Tag = inssi;
					nos.Add(vigencia);
				}
			}

			nos.Sort(new Objetos.Comparers.INSSCompetenciaComparer());
			// Children are replaced only when there are two or more vigências. With a single
			// vigência, the competência node itself carries the record.
			if (nos.Count > 1)
			{
				TreeNodeCollection tnc = parent.Nodes;
				tnc.Clear();
				tnc.AddRange((TreeNode[])nos.ToArray(typeof(TreeNode)));
			}
		}

		/// <summary>
		/// Runs only for a new record whose competência isn't empty or the blank mask "00/0000". A
		/// parsed month and year prefill the vigência with the first day of that month. A zero
		/// month or year shows a message and cancels, and a FormatException cancels without any
		/// message.
		/// </summary>
		private void competenciaINSSTextBox_Validating(object sender, System.ComponentModel.CancelEventArgs e)
		{
			if (Editor.EmInclusao && competenciaTextBox.Text != "00/0000" && competenciaTextBox.TextLength > 0)
			{
				try
				{
					MesAno competencia = MesAno.Parse(competenciaTextBox.Text);
					if (competencia.Ano > 0 && competencia.Mes > 0)
					{
						vigenciaTextBox.Data = new DateTime(competencia.Ano, competencia.Mes, 1);
					}
					else
					{
						((BaseForm)FindForm()).MessageBox("O mês ano informado é inválido.");
						e.Cancel = true;
					}
				}
				catch (FormatException)
				{
					e.Cancel = true;
				}
			}
		}

		/// <summary>
		/// Clears all three grids by detaching their data sources and reloading them.
		/// </summary>
		protected override bool OnLimpaCampos()
		{
			salariosBaseINSSGrid.DataSource = null;
			salariosBaseINSSGrid.Reload();
			salarioFamiliaINSSGrid.DataSource = null;
			salarioFamiliaINSSGrid.Reload();
			contribIndGrid.DataSource = null;
			contribIndGrid.Reload();
			return true;
		}

		/// <summary>
		/// Interstícios go through their own data binder instead of separate text boxes. The add,
		/// remove and refresh flow matches the other item editors.
		/// </summary>
		private void edicaoIntersticio_Acao(object sender, ItensEditorEventArgs e)
		{
			Objetos.INSS inss = Editor.Selecionados[0].Editado as Objetos.INSS;
			switch (e.Acao)
			{
				case TipoAcaoItensEditor.Inclui:
				case TipoAcaoItensEditor.Altera:
					try
					{
						if (formValidatorRecolhimentos.IsValid)
						{
							inss.AdicionaIntersticio(e.ItemIndex, e.ObjetoEmEdicao as Objetos.Intersticio);
							contribIndGrid.DataSource = inss.GetIntersticios();
							contribIndGrid.Reload();
							edicaoIntersticio.OnInclusao();
						}
					}
					catch (WKBizException wkbex)
					{
						((BaseForm)FindForm()).MessageBox(wkbex.Message);
					}
					break;
				case TipoAcaoItensEditor.Exclui:
					inss.RemoveIntersticio(e.ItemIndex);
					contribIndGrid.DataSource = inss.GetIntersticios();
					contribIndGrid.Reload();
					edicaoIntersticio.OnInclusao();
					break;
				case TipoAcaoItensEditor.MostraEdicao:
					Objetos.Intersticio intersticio = e.ObjetoEmEdicao as Objetos.Intersticio;
					formDataBinderIntersticio.Mostra(intersticio);
					// A ClasseInicial of zero marks an item not yet filled in, so focus goes to
					// the class box.
					if (intersticio.ClasseInicial == 0)
					{
						classeContribIndTextBox.Focus();
					}
					break;
				case TipoAcaoItensEditor.RecuperaEdicao:
					intersticio = e.ObjetoEmEdicao as Objetos.Intersticio;
					formDataBinderIntersticio.Recupera(intersticio);
					break;
			}
		}

		/// <summary>
		/// For salary base and contribution, the first row shows the full initial-to-final range,
		/// and later rows show only the final value.
		/// </summary>
		private void contribIndGrid_LoadCellStyle(object sender, LoadCellStyleEventArgs e)
		{
			Objetos.Intersticio intersticio = e.DataSource as Objetos.Intersticio;
			if (intersticio != null)
			{
				if (e.Column == salarioBaseGridColumn)
				{
					if (e.RowIndex == 1)
						e.Style.Text = "De " + StringHelper.FormatDecimalToString(intersticio.SalarioBaseInicial) + " a " + StringHelper.FormatDecimalToString(intersticio.SalarioBaseFinal);
					else
					{
						e.Style.Text = StringHelper.FormatDecimalToString(intersticio.SalarioBaseFinal);
					}
				}
				else if (e.Column == contribuicaoGridColumn)
				{
					if (e.RowIndex == 1)
						e.Style.Text = StringHelper.FormatDecimalToString(intersticio.ContribuicaoInicial) + " a " + StringHelper.FormatDecimalToString(intersticio.ContribuicaoFinal);
					else
					{
						e.Style.Text = StringHelper.FormatDecimalToString(intersticio.ContribuicaoFinal);
					}
				}
				else if (e.Column == classeGridColumn)
				{
					// The class column reads a range from this row's ClasseInicial up to one less
					// than the next row's ClasseInicial. For ClasseInicial values 1, 4 and 5, the
					// rows show "De 1 a 3", then "4" (the next class minus one is 4), then "5"
					// (the last row, with no next item).
					Objetos.Intersticio intersticioAtual = null;
					Objetos.Intersticio proximoIntersticio = null;
					string proximaClasse = "";
					Objetos.INSS inss = Editor.Selecionados[0].Editado as Objetos.INSS;
					Objetos.Intersticio[] intersticios = inss.GetIntersticios();
					// RowIndex is 1-based, so intersticios[index - 1] is this row and
					// intersticios[index] is the next one.
					int index = e.RowIndex;
					if (index > 0)
					{
						intersticioAtual = intersticios[index - 1];
					}
					if (index < intersticios.Length)
					{
						proximoIntersticio = intersticios[index];
					}
					if (proximoIntersticio != null)
					{
						proximaClasse = (proximoIntersticio.ClasseInicial - 1).ToString();
					}

					// The comparison is made between the two numbers as strings.
					if (intersticioAtual.ClasseInicial.ToString() == proximaClasse || proximoIntersticio == null)
					{
						e.Style.Text = intersticioAtual.ClasseInicial.ToString();
					}
					else
					{
						e.Style.Text = "De " + intersticioAtual.ClasseInicial.ToString() + " a " + proximaClasse;
					}
				}
			}
		}

		/// <summary>
		/// Each contribution is base times rate divided by 100, rounded to 2 places with
		/// Math.Round's default to-even rounding. For example, 1234.56 × 11 / 100 = 135.8016, which
		/// becomes 135.80.
		/// </summary>
		private void aliquotaContribIndTextBox_Validated(object sender, EventArgs e)
		{
			decimal contribInicial = salarioBaseInicialContribIndTextBox.Valor * aliquotaContribIndTextBox.Valor / 100;
			contribIndInicialTextBox.Valor = Math.Round(contribInicial, 2);

			decimal contribFinal = salarioBaseFinalContribIndTextBox.Valor * aliquotaContribIndTextBox.Valor / 100;
			contribIndFinalTextBox.Valor = Math.Round(contribFinal, 2);
		}

		/// <summary>
		/// Applies only to the class box; empty and zero values are rejected.
		/// </summary>
		private bool ValidaCamposInteiros(object sender, out string mensagem)
		{
			mensagem = "";
			TextBox[] inteiros = new TextBox[] { classeContribIndTextBox };
			string[] campos = new string[] { "classe inicial" };
			WKTextBox inteiro = sender as WKTextBox;
			if (inteiro != null)
			{
				if (inteiro.TextLength == 0)
				{
					mensagem += "O valor do campo ";
					mensagem += campos[Array.IndexOf(inteiros, inteiro)];
					mensagem += " deve ser informado.";
					return false;
				}
				else if (Conversao.ParaInt(inteiro.Text) == 0)
				{
					mensagem += "O valor do campo ";
					mensagem += campos[Array.IndexOf(inteiros, inteiro)];
					mensagem += " não pode ser zero";
					return false;
				}
			}
			return true;
		}

		/// <summary>
		/// When a positive class is entered, the edited record is asked for the next interstício
		/// for that class, and a returned item is shown in the fields. This handler never cancels
		/// the validation.
		/// </summary>
		private void classeContribIndTextBox_Validating(object sender, System.ComponentModel.CancelEventArgs e)
		{
			if (classeContribIndTextBox.TextLength > 0 && Conversao.ParaInt(classeContribIndTextBox.Text) > 0)
			{
				Objetos.INSS inss = Editor.Selecionados[0].Editado as Objetos.INSS;
				Objetos.Intersticio intersticio = inss.GeraProximoIntersticio(Conversao.ParaUshort(classeContribIndTextBox.Text));
				if (intersticio != null)
				{
					formDataBinderIntersticio.Mostra(intersticio);
				}
			}
		}
	}
}
