/*
 * Drives the record lifecycle of a termination (Rescisao) edit form. OnMostraRegistros moves a
 * record into the controls and OnRecuperaRegistros copies them back. GravaRescisao runs a chain of
 * checks and prompts, then saves through the Editor behind a progress dialog, and
 * OnRegistrosGravados or OnErroNaGravacao finish the save. The handlers share form state:
 * estaGravando covers a save in progress, estaMostrandoRegistro suppresses change handlers while
 * controls are filled, verbaRescisoriaAtual caches the severance rule, and tipoRescisao and
 * diasAvisoPrevio hold the current type and notice days. The AdaptaControles overloads enable or
 * disable notice, FGTS and balance fields according to the selected termination reason.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using WK.Radar.Folha.Biz;
using WK.Radar.Folha.Objetos;
using WK.Radar.Folha.Windows;
using WK.Radar.Objetos;
using WK.Radar.Windows;
using WK.Windows;
using WK.Windows.Forms;
using WK.Windows.Forms.Validators;
using Syncfusion.Windows.Forms.Grid;
using WK.Radar;
using WK.Radar.Biz;
using WK;

namespace FPResc
{
	public partial class MainForm : RadarDataFormFiltro<Rescisao>
	{
		/// <summary>
		/// Only narrows the framework's decision. A command that is already disabled stays
		/// disabled, otherwise it follows podeExcluir, which OnMostraRegistros sets true only for a
		/// record with a nonzero Id.
		/// </summary>
		private void OnExcluir(object sender, CommandUpdateEventArgs e)
		{
			if (e.Enabled)
				e.Enabled = podeExcluir;
		}

		/// <summary>
		/// The update command is disabled while a save runs; OnRegistrosGravados or
		/// OnErroNaGravacao clear estaGravando and re-enable it.
		/// </summary>
		private void OnAtualizar(object sender, CommandUpdateEventArgs e)
		{
			if (estaGravando)
				e.Enabled = false;
		}

		private void OnSair(object sender, System.EventArgs e)
		{
			Application.Exit();
		}

		/// <summary>
		/// Only the first record is read. If it is not a Rescisao, nothing is copied, not even by
		/// the binder.
		/// </summary>
		private void OnRecuperaRegistros(object sender, RegistroEventArgs e)
		{
			Rescisao rescisao = e.Registros[0].Editado as Rescisao;

			if (rescisao == null)
				return;

			formDataBinder.Recupera(e.Registros);

			// For non-complementary terminations, values whose controls are disabled are reset, so
			// data entered under an earlier reason is not saved: the notice start becomes
			// MinValue, the balance flag becomes false and the FGTS balance becomes 0.
			if (rescisao.TipoRescisao != TipoRescisao.Complementar)
			{
				if (!dataAvisoPrevioTextBox.Enabled)
				{
					rescisao.InicioAvisoPrevio = DateTime.MinValue;
					rescisao.DesconsiderarSaldoAviso = false;
				}

				if (!valorAcumuladoTextBox.Enabled)
					rescisao.FGTSSaldoRescisao = 0;
			}

			// Set explicitly after the binder: the pension value type from its text box, and the
			// notice days held in diasAvisoPrevio.
			rescisao.TipoPensaoAlimenticia = pensaoAlimenticiaTextBox.TipoValor;

			rescisao.DiasAvisoPrevio = diasAvisoPrevio;
		}

		private void OnMostraRegistros(object sender, RegistroEventArgs e)
		{
			// Clearing the cached severance rule makes MostraCampoDataAvisoPrevio fetch it again
			// for this record.
			verbaRescisoriaAtual = null;

			Rescisao rescisao = e.Registros[0].Editado as Rescisao;

			if (rescisao == null)
				return;

			diasAvisoPrevio = rescisao.DiasAvisoPrevio;

			podeExcluir = rescisao.Id != 0;

			// An unset type (NaoSe) is resolved from the composition toolbar button, Composicao
			// when pushed and Padrao otherwise, and is written into the record itself.
			if (rescisao.TipoRescisao == TipoRescisao.NaoSe)
				rescisao.TipoRescisao = composicaoToolBarButton.Pushed ? TipoRescisao.Composicao : TipoRescisao.Padrao;

			tipoRescisao = rescisao.TipoRescisao;

			// A complementary termination can only be started from a saved Padrao termination.
			rescisaoComplementarButton.Enabled = (rescisao.Id != 0) && (rescisao.TipoRescisao == TipoRescisao.Padrao);

			// While true, motivoRescisaoTextBox_RegistroChanged skips AdaptaControles and
			// SugereDataPagamento keeps the stored payment date instead of overwriting it with a
			// suggestion.
			estaMostrandoRegistro = true;

			formDataBinder.Mostra(e.Registros);

			// The pension type is restored only when a pension value exists; otherwise the control
			// keeps its current type.
			if (rescisao.ValorPensaoAlimenticia > 0)
				pensaoAlimenticiaTextBox.TipoValor = rescisao.TipoPensaoAlimenticia;

			// For a new record the employee becomes selectable, the grid selection is dropped and
			// focus moves to the first control.
			if (Editor.EmInclusao)
			{
				funcionarioTextBox.Enabled = true;

				wkGrid.Selections.Clear();

				SetFocusInPrimeiroControle();
			}

			// The admission date is looked up through the Editor; with no employee (id 0) it
			// becomes MinValue.
			dataAdmissaoTextBox.Data = funcionarioTextBox.IdFuncionario != 0 ?
				Editor.BuscaFuncionario(funcionarioTextBox.IdFuncionario).DataAdmissao : DateTime.MinValue;

			composicaoToolBarButton.Enabled = rescisao.Id == 0;
			infAdicButton.Enabled = !(rescisao.Id == 0);

			// A saved record shows its stored composition state and allows simulation only if it
			// was stored as Simulacao. A new record allows simulation for Padrao or Simulacao.
			// Both cases also need podeIncluirRegistros.
			if (rescisao.Id != 0)
			{
				composicaoToolBarButton.Pushed = tipoRescisao == TipoRescisao.Composicao;
				simularButton.Enabled = tipoRescisao == TipoRescisao.Simulacao && podeIncluirRegistros;
			}
			else
			{
				simularButton.Enabled = (tipoRescisao == TipoRescisao.Padrao || tipoRescisao == TipoRescisao.Simulacao) && podeIncluirRegistros;
			}

			// These run after the binder, so they see the record's values. AdaptaControles is
			// called here with the record's reason code because the change event skips it while
			// estaMostrandoRegistro is true.
			HabilitaCheckBoxArt477(rescisao.DataPagamento);
			HabilitaDesabilitaCamposComposicao(!composicaoToolBarButton.Pushed);
			AdaptaControles(rescisao.CodigoMotivo);
			HabilitaDesabilitaCamposComplementar(rescisao);

			estaMostrandoRegistro = false;
		}

        /// <summary>
        /// A simulation confirmed with OK is saved as Padrao; every other type is saved as it is.
        /// </summary>
        private void okButton_Click(object sender, System.EventArgs e)
		{
			if (tipoRescisao == TipoRescisao.Simulacao)
				GravaRescisao(TipoRescisao.Padrao);
			else
				GravaRescisao(tipoRescisao);
		}

		private void simularButton_Click(object sender, System.EventArgs e)
		{
			GravaRescisao(TipoRescisao.Simulacao);
		}

		private void GravaRescisao(TipoRescisao tipoRescisao)
		{
			// If the event table check fails, the company and the main form are closed and nothing
			// is saved.
			if (!AtualizacaoTabelaPadrao.VerificaAtualizacaoTabelaEventos(RadarInstance.EmpresaAtual, false, this))
			{
				RadarWinApp.Current.FechaEmpresa();
				((RadarWinApp) RadarWinApp.Current).MainForm.Close();
				return;
			}

			TipoPagtoEstabilidade tipoPagtoEstabilidade;
			// tipoPagtoEstabilidade is read further down only on the path where both conditions
			// were false, so DesconsideraEmpregadoEmEstabilidade has run and assigned it.
			if (!formValidator.IsValid || DesconsideraEmpregadoEmEstabilidade(funcionarioTextBox.FuncionarioSelecionado, out tipoPagtoEstabilidade))
				return;

			// If the reason needs a dismissal certificate the employee lacks, answering Yes opens
			// DFFunc.exe with the module and employee code and ends the save. Answering No
			// continues the save without the certificate.
			if (RescisaoPrecisaAtestadoDemissional() && !EmpregadoPossuiAtestadoDemissional(funcionarioTextBox.FuncionarioSelecionado))
			{
				System.Text.StringBuilder numerador = new System.Text.StringBuilder();
				numerador.Append(string.Format("Informações do Tipo Demissional, na Aba Atestados, no Cadastro de Empregado devem ser informadas.{0}", Environment.NewLine));
				numerador.Append(string.Format("Registro Obrigatório para e-Social.{0}", Environment.NewLine));
				numerador.Append("Deseja informar agora?");
				if (MessageBox(numerador.ToString(), MessageBoxIcon.Exclamation, MessageBoxButtons.YesNo) == DialogResult.Yes)
				{
					RadarWinApp.ExecutaProgramaRadar(RadarModules.FolhadePagamento, "DFFunc.exe", string.Format("-M{0} -W{1} -TATD", RadarModules.FolhadePagamento, funcionarioTextBox.FuncionarioSelecionado.Codigo));
					return;
				}
			}

			// The finally block restores the cursor on every exit, including the returns after the
			// financial check and after Cancel.
			this.Cursor = Cursors.WaitCursor;
			try
			{
				// Control values are read back first, so the checks below inspect what the user
				// entered in the first selected record.
				Editor.Recupera();

				bool deveManterValores = false;
				Rescisao rescisao = (Rescisao)Editor.Selecionados[0].Editado;
				rescisao.ConsiderarEstabilidade = tipoPagtoEstabilidade != TipoPagtoEstabilidade.NaoPaga;

				// A calculation that already has financial write-offs cannot be recalculated.
				if (Editor.FinanceiroBiz.ExisteBaixaLancamento(rescisao.IdCalculo))
				{
					MessageBox("O cálculo não pode ser efetuado pois o mesmo já possui baixas no Financeiro", MessageBoxIcon.Exclamation, MessageBoxButtons.OK);
					return;
				}

				// Cancel aborts the save, Yes keeps manual changes from individual review, and No,
				// also returned when there is nothing to keep, recalculates from scratch.
				switch (DeveManterValores(rescisao))
				{
					case DialogResult.Cancel:
						return;
					case DialogResult.Yes:
						deveManterValores = true;
						break;
				}

				// Set just before Grava. The tag passes the progress dialog's remote handler, the
				// keep-values flag and the type to save. OnRegistrosGravados later closes the
				// dialog through the same handler and clears estaGravando.
				estaGravando = true;
				using (ProgressBarForm barLoop = new ProgressBarForm())
				{
					RescisaoRegistroEditorTag resultRescisao = new RescisaoRegistroEditorTag(barLoop.GetRemoteEventHandler(), deveManterValores);
					resultRescisao.TipoRescisao = tipoRescisao;
					Editor.Grava(resultRescisao);
					Editor.OnInclusao();
					barLoop.ShowDialog(FindForm());
				}
			}
			finally
			{
				this.Cursor = Cursors.Default;
			}
		}

        /// <summary>
        /// Returns false only for the seven reasons listed; every other reason code, including any
        /// not listed here, requires a dismissal certificate.
        /// </summary>
        private bool RescisaoPrecisaAtestadoDemissional()
        {
            ushort motivoId = (ushort) motivoRescisaoTextBox.IdRegistroSelecionado;
            switch(motivoId)
            {
                case (ushort) FolhaSeMotivoRescisao.FalecimentoEmpregado:
                case (ushort)FolhaSeMotivoRescisao.MortePorAcidenteTrabalho:
                case (ushort)FolhaSeMotivoRescisao.MortePorDoencaTrabalho:
                case (ushort)FolhaSeMotivoRescisao.MorteClt:
                case (ushort)FolhaSeMotivoRescisao.MorteMilitarPublico:
                case (ushort)FolhaSeMotivoRescisao.MorteServidorPublico:
                case (ushort)FolhaSeMotivoRescisao.MorteAvulsoPortuario:
                    return false;
                default:
					return true;
			}
        }

        /// <summary>
        /// True only when the payroll additional info exists and holds at least one certificate of
        /// type Demissional; missing info counts as no certificate.
        /// </summary>
        private bool EmpregadoPossuiAtestadoDemissional(Funcionario funcionario)
        {
			FuncionarioFolhaInformacaoAdicional funcionarioFolhaInfo = funcionario.GetInformacaoAdicional(RadarModules.FolhadePagamento) as FuncionarioFolhaInformacaoAdicional;
			if (funcionarioFolhaInfo != null)
			{
				AtestadoEmpregado atestadoEmpregado = funcionarioFolhaInfo.Atestados.Find(x => x.TipoAtestado == TipoAtestadoExame.Demissional);
				return atestadoEmpregado != null;
			}
			return false;
		}

        /// <summary>
        /// Prompts only when the record has a calculation and that calculation has manually changed
        /// payslips. Otherwise it returns No, so values are not kept.
        /// </summary>
        private DialogResult DeveManterValores(Rescisao rescisao)
		{
			if (rescisao.IdCalculo != 0)
			{
				Calculo calculo = (Calculo)Editor.CalculoBiz.Le(rescisao.IdCalculo);
				if (calculo.TemFolhasAlteradas)
					return MessageBox("Existem algumas rubricas incluídas/alteradas ou removidas através da tela de Conferência Individual. Deseja manter as alterações?", MessageBoxIcon.Question, MessageBoxButtons.YesNoCancel);
			}

			return DialogResult.No;
		}

		/// <summary>
		/// Returns true to stop the save. The out value tells the caller whether stability is paid.
		/// Checks run only when the selected reason's Estabilidade is not NaoPaga and an employee
		/// is selected.
		/// </summary>
		private bool DesconsideraEmpregadoEmEstabilidade(Funcionario funcionario, out TipoPagtoEstabilidade tipoPagtoEstabilidade)
		{
			tipoPagtoEstabilidade = TipoPagtoEstabilidade.NaoPaga;

			DateTime dataDemissao = dataDemissaoTextBox.Data;

			if (motivoRescisaoTextBox.MotivoRescisaoSelecionado.Estabilidade != TipoPagtoEstabilidade.NaoPaga && funcionario != null)
			{
				FuncionarioFolhaInformacaoAdicional funcionarioFolhaInfo = funcionario.GetInformacaoAdicional(RadarModules.FolhadePagamento) as FuncionarioFolhaInformacaoAdicional;

				if (funcionarioFolhaInfo != null)
				{
					// Stabilities derived from leaves are added to the employee's list before it
					// is scanned, so they are checked too.
					funcionarioFolhaInfo.AdicionaEstabilidade(Editor.EstabilidadeBiz.GetEstabilidadesAfastamentos(funcionarioFolhaInfo));

					foreach (EstabilidadeEmpregado estabilidadeEmpregado in funcionarioFolhaInfo.GetEstabilidades())
					{
						// A stability whose type cannot be read is skipped.
						TipoEstabilidade tipoEstabilidade = ((WK.Radar.Biz.EstabilidadeBiz) Editor.EstabilidadeBiz).Le(estabilidadeEmpregado.Codigo);
						if (tipoEstabilidade == null)
							continue;

						// A stability without an end date shows a message and returns true when it
						// is acknowledged with OK, which stops the save.
						if (estabilidadeEmpregado.FinalPeriodo == DateTime.MinValue)
						{
							bool result = MessageBox(
								string.Format("A data de término da estabilidade \"{0}\" do(a) {1}(a) deve ser informada.",
								              tipoEstabilidade.Descricao,
								              Funcionario.DescricaoTela),
								MessageBoxIcon.Exclamation,
								MessageBoxButtons.OK) == DialogResult.OK;

							return result;
						}

						// Only stabilities whose period contains the dismissal date count. For
						// example, a period from month 3 to month 8 with dismissal in month 5
						// counts.
						if (!DateTimeHelper.DataNoPeriodo(dataDemissao, estabilidadeEmpregado.InicioPeriodo, estabilidadeEmpregado.FinalPeriodo))
							continue;

						// Each matching stability sets Paga again, even after a Suspensao answer
						// of No. Under Cessacao, No stops the save. Under Suspensao, No only
						// switches payment off and the loop goes on. Any other Estabilidade value
						// stays Paga with no prompt.
						tipoPagtoEstabilidade = TipoPagtoEstabilidade.Paga;
						switch (motivoRescisaoTextBox.MotivoRescisaoSelecionado.Estabilidade)
						{
							case TipoPagtoEstabilidade.Cessacao:
								if (MessageBox(
									string.Format("{0}(a) está em estabilidade \"{1}\" até {2}. Não deveria ser demitido(a).\n\nConfirma o cálculo da rescisão?",
									              Funcionario.DescricaoTelaUpper,
									              tipoEstabilidade.Descricao,
									              estabilidadeEmpregado.FinalPeriodo.ToString("dd/MM/yyyy")),
									MessageBoxIcon.Question,
									MessageBoxButtons.YesNo) == DialogResult.No)
									return true;
								break;
							case TipoPagtoEstabilidade.Suspensao:
								if (MessageBox(
									string.Format("{0}(a) está em estabilidade \"{1}\" até {2}.\n\nDevido ao motivo de rescisão, deseja efetuar o pagamento da estabilidade?",
									              Funcionario.DescricaoTelaUpper,
									              tipoEstabilidade.Descricao,
									              estabilidadeEmpregado.FinalPeriodo.ToString("dd/MM/yyyy")),
									MessageBoxIcon.Question,
									MessageBoxButtons.YesNo) == DialogResult.No)
									tipoPagtoEstabilidade = TipoPagtoEstabilidade.NaoPaga;
								break;
						}
					}
				}
			}

			return false;
		}

		/// <summary>
		/// The submenu is rebuilt each time it opens: it is cleared, the grid adds its
		/// configuration items, and the command list binds commands to them.
		/// </summary>
		private void exibirConfigurarListaMenuItem_Select(object sender, System.EventArgs e)
		{
			exibirConfigurarListaMenuItem.MenuItems.Clear();
			wkGrid.AdicionaMenuConfiguracao(exibirConfigurarListaMenuItem);
			radarCommandList.SetCommandsGrid(exibirConfigurarListaMenuItem.MenuItems);
		}

		/// <summary>
		/// Takes the admission date from the simplified employee, or MinValue when none is
		/// selected.
		/// </summary>
		private void VerificaDataAdmissao()
		{
			dataAdmissaoTextBox.Data = funcionarioTextBox.FuncionarioSimplificadoSelecionado != null ?
				funcionarioTextBox.FuncionarioSimplificadoSelecionado.DataAdmissao : DateTime.MinValue;
		}

        private void OnErroNaGravacao(object sender, RegistroExceptionEventArgs e)
		{
			// Clearing the flag re-enables the update command after a failed save.
			estaGravando = false;
		}

        private void OnRegistrosGravados(object sender, RegistroEventArgs e)
        {
            // Cleared before the thread check, so the flag is reset already on the first call,
            // even when that call comes from another thread.
            estaGravando = false;

            // Calls that arrive off the UI thread are passed on to the UI thread, where the
            // follow-up UI work runs.
            if (InvokeRequired)
            {
                BeginInvoke((MethodInvoker)delegate { OnRegistrosGravados(sender, e); });
                return;
            }

            // The tag is the one built in GravaRescisao. Its handler closes the progress dialog,
            // and any calculation result has its occurrences listed.
            RescisaoRegistroEditorTag resultCalculo = e.Tag as RescisaoRegistroEditorTag;
            if (resultCalculo != null)
            {
                ProgressBarForm.FinalizaProcesso(resultCalculo.RemoteEventHandler);
                if (resultCalculo.Resultado != null)
                {
                    MostraOcorrencia(resultCalculo.Resultado);
                }
            }

            // A saved record with a calculation opens the individual calculation view; an empty
            // record list means the save failed.
            if (e.Registros.Count > 0)
            {
                var rescisao = e.Registros[0].Editado as Rescisao;
                if (rescisao != null && rescisao.IdCalculo != 0)
                {
                    EdicaoFolhaFuncionarioForm.ExibeCalculoFuncionario(this, "Cálculo Rescisão", rescisao.IdCalculo, rescisao.IdFuncionario, true);
                }
            }
            else
            {
                MessageBox("O cálculo de rescisão não pôde ser gravado.");
            }
        }

		private void MostraOcorrencia(ResultadoCalculo resultado)
		{
			// Two columns, bound to the Message and Funcionario properties of each occurrence.
			WKGridColumnCollection gridColumns = new WKGridColumnCollection(
				new WKGridColumn("Descrição", 240, "Message"),
				new WKGridColumn(Funcionario.DescricaoTelaUpper, 120, "Funcionario")
				);

			OcorrenciaForm.MostraOcorrencias(resultado.Ocorrencias, gridColumns, this);
		}

		/// <summary>
		/// Notice rules and the payment date depend on the dismissal date, so controls are adapted
		/// again after it changes, whenever a reason is selected.
		/// </summary>
		private void dataDemissaoTextBox_Validated(object sender, System.EventArgs e)
		{
			if (motivoRescisaoTextBox.MotivoRescisaoSelecionado != null)
				AdaptaControles(motivoRescisaoTextBox.MotivoRescisaoSelecionado.Codigo);
		}

		private void funcionarioCustomValidator_CustomValidation(object sender, CustomValidationEventArgs e)
		{
			FuncionarioSimplificado funcionarioSimplificado = funcionarioTextBox.FuncionarioSimplificadoSelecionado;

			// Employees whose dismissal counts as a transfer under TransferenciaSemOnusBiz are
			// rejected.
			if (funcionarioSimplificado != null && TransferenciaSemOnusBiz.DemissaoPorTransferencia(RadarInstance.EmpresaAtual, funcionarioSimplificado))
			{
				e.IsValid = false;
				e.ErrorMessage = string.Format("Não é possível calcular a rescisão para {0} transferidos.", Funcionario.DescricaoTelaPlural);
			}
		}

		private void saldoRescisaoCustomValidator_CustomValidation(object sender, CustomValidationEventArgs e)
		{
			// A disabled balance field is never validated.
			if (!valorAcumuladoTextBox.Enabled)
			{
				e.IsValid = true;
				return;
			}

			// When admission and dismissal fall in the same month and year and the reason code is
			// 1 or 7, no balance is required.
			if (Conversao.ParaMesAno(dataAdmissaoTextBox.Data) == Conversao.ParaMesAno(dataDemissaoTextBox.Data))
			{
				if (motivoRescisaoTextBox.MotivoRescisaoSelecionado.Codigo == 1 || motivoRescisaoTextBox.MotivoRescisaoSelecionado.Codigo == 7)
				{
					e.IsValid = true;
					return;
				}
			}

			// Otherwise the balance must be non-empty and nonzero, unless the employee's category
			// code is 6.
			e.IsValid = valorAcumuladoTextBox.Text != string.Empty && valorAcumuladoTextBox.Valor != 0;

			if (!e.IsValid && funcionarioTextBox.FuncionarioSelecionado != null && funcionarioTextBox.FuncionarioSelecionado.CodigoCategoria == 6)
				e.IsValid = true;
		}

		private void motivoRescisaoTextBox_Validating(object sender, CancelEventArgs e)
		{
			// Skipped when the employee, reason, branch or GPS history is missing. The history is
			// taken for the dismissal month, or the current month when there is no date.
			if (funcionarioTextBox.FuncionarioSelecionado != null && motivoRescisaoTextBox.MotivoRescisaoSelecionado != null)
			{
				FilialFolha filialFolhaAtual = Editor.FilialFolhaBiz.Le(funcionarioTextBox.FuncionarioSelecionado.IdFilial);

				if (filialFolhaAtual != null)
				{
					DateTime dataBusca = dataDemissaoTextBox.Data == DateTime.MinValue ? DateTimeHelper.Now : dataDemissaoTextBox.Data;
					FilialFolha.GPSFilialFolhaHistorico gpsFilialFolhaHistorico = filialFolhaAtual.GetGPSHistorico(new MesAno(dataBusca));
					if (gpsFilialFolhaHistorico != null)
					{
						// The domestic dismissal reason is refused unless the FPAS code is 868,
						// and cancelling keeps focus in the reason field.
						if (gpsFilialFolhaHistorico.CodigoFPAS != 868 && motivoRescisaoTextBox.MotivoRescisaoSelecionado.Codigo == (ushort) FolhaSeMotivoRescisao.DomesticoDispensaSemJustaCausa)
						{
							MessageBox("O motivo de rescisão informado deve ser utilizado apenas para empregados domésticos");
							e.Cancel = true;
						}
					}
				}
			}
		}

		private void motivoRescisaoTextBox_RegistroChanged(object sender, System.EventArgs e)
		{
			// A new reason invalidates the cached rule. During OnMostraRegistros adaptation is
			// skipped because that method calls AdaptaControles itself.
			verbaRescisoriaAtual = null;

			if (!estaMostrandoRegistro)
				AdaptaControles();
		}

		private void AdaptaControles()
		{
            if (motivoRescisaoTextBox.MotivoRescisaoSelecionado != null)
	            AdaptaControles(motivoRescisaoTextBox.MotivoRescisaoSelecionado.Codigo);
		}

		/// <summary>
		/// SugereDataPagamento runs after MostraCampoDataAvisoPrevio, so GetDataPagamento sees the
		/// notice-date field's updated enabled state.
		/// </summary>
		private void AdaptaControles(bool mostrarCampoFGTSMesAnterior, bool mostrarCampoSaldoParaFinsRescisorios)
		{
			MostraAvisosPrevios();
			MostraCampoDataAvisoPrevio();
			SetaQuantidadeDiasAvisoPrevio();
			SugereDataPagamento();
			MostraCampoFGTSMesAnterior(mostrarCampoFGTSMesAnterior);
			MostraCampoSaldoParaFinsRescisorios(mostrarCampoSaldoParaFinsRescisorios);
		}

		private void AdaptaControles(ushort motivoRescisaoSelecionado_Codigo)
		{
			// Complementary terminations are left unchanged. Reasons map to (FGTS prior month,
			// balance): (true,false), (false,false) or (true,true), and an unlisted reason only
			// zeroes the notice days. Aposentadoria re-enables GRRF after the balance fields were
			// disabled.
			if (tipoRescisao != TipoRescisao.Complementar)
			{
				switch (motivoRescisaoSelecionado_Codigo)
				{
					case (ushort)FolhaSeMotivoRescisao.Aposentadoria:
						AdaptaControles(true, false);
						valorGRRFTextBox.Enabled = true;
						break;
					case (ushort)FolhaSeMotivoRescisao.TerminoContratoTrabalho:
						AdaptaControles(true, false);
						break;
					case (ushort)FolhaSeMotivoRescisao.FalenciaEmpresa:
					case (ushort)FolhaSeMotivoRescisao.RecuperacaoEmpresa:
					case (ushort)FolhaSeMotivoRescisao.EncerramentoAtividadesEmpresa:
					case (ushort)FolhaSeMotivoRescisao.Morte:
					case (ushort)FolhaSeMotivoRescisao.FechamentoEmpresa:
					case (ushort)FolhaSeMotivoRescisao.FechamentoEstabelecimento:
					case (ushort)FolhaSeMotivoRescisao.Diretor:
					case (ushort)FolhaSeMotivoRescisao.Rural:
					case (ushort)FolhaSeMotivoRescisao.DomesticoMortePatrao:
					case (ushort)FolhaSeMotivoRescisao.FalecimentoEmpregado:
					case (ushort)FolhaSeMotivoRescisao.MortePorAcidenteTrabalho:
					case (ushort)FolhaSeMotivoRescisao.MortePorDoencaTrabalho:
					case (ushort)FolhaSeMotivoRescisao.MorteServidorPublico:
						AdaptaControles(false, false);
						break;
					case (ushort)FolhaSeMotivoRescisao.DispensaSemJustaCausa:
					case (ushort)FolhaSeMotivoRescisao.Pedido:
					case (ushort)FolhaSeMotivoRescisao.ContratoMenor:
					case (ushort)FolhaSeMotivoRescisao.CulpaReciproca:
					case (ushort)FolhaSeMotivoRescisao.RescisaoIndireta:
					case (ushort)FolhaSeMotivoRescisao.TransferenciaEmpresa:
					case (ushort)FolhaSeMotivoRescisao.MorteClt:
					case (ushort)FolhaSeMotivoRescisao.ProrrogacaoExperiencia:
					case (ushort)FolhaSeMotivoRescisao.AposentadoriaVantagem:
					case (ushort)FolhaSeMotivoRescisao.MorteMilitarPublico:
					case (ushort)FolhaSeMotivoRescisao.DomesticoDispensaSemJustaCausa:
						AdaptaControles(true, true);
						break;
					default:
						qtdDiasAvisoPrevioTextBox.Text = "0";
						break;
				}
			}
		}

		/// <summary>
		/// Acts only for complementary terminations.
		/// </summary>
		private void MostraAvisosPrevios()
		{
			if (tipoRescisao == TipoRescisao.Complementar)
				MostraCampoDataAvisoPrevio();
		}

		/// <summary>
		/// Returns MinValue without an employee, a dismissal date or payroll info. The base is
		/// dismissal plus 9 days, moved back over Sundays, Saturdays and branch holidays; a
		/// Thursday dismissal gives a Saturday, which moves back to Friday.
		/// </summary>
		private DateTime GetDataPagamento()
		{
			DateTime dataPagamento = DateTime.MinValue;

			if (funcionarioTextBox.IdFuncionario != 0 && dataDemissaoTextBox.Data != DateTime.MinValue)
			{
				FuncionarioFolhaInformacaoAdicional funcionarioFolha = funcionarioTextBox.FuncionarioSelecionado.GetInformacaoAdicional(RadarModules.FolhadePagamento) as FuncionarioFolhaInformacaoAdicional;

				if (funcionarioFolha == null)
					return dataPagamento;

				dataPagamento = dataDemissaoTextBox.Data.AddDays(9);

				while ((int) dataPagamento.DayOfWeek == 0 || (dataPagamento.DayOfWeek == DayOfWeek.Saturday) ||
				       Editor.FeriadoBiz.EhFeriadoCalendarioNaFilial(funcionarioFolha.Funcionario.IdFilial, dataPagamento))
				{
					dataPagamento = dataPagamento.AddDays(-1);
				}

				// By contract type, the date after the end of notice or contract is moved forward
				// past weekends and holidays, and the earlier of the two dates wins. Indeterminate
				// and unlisted contract types keep the base date.
				switch (Editor.FuncionarioHelper.GetTipoContrato(funcionarioFolha, dataDemissaoTextBox.Data))
				{
					case TipoContrato.PorTempoIndeterminado:
						break;
					case TipoContrato.PorPrazoDeterminado:

						if (dataAvisoPrevioTextBox.Enabled && dataAvisoPrevioTextBox.Data != DateTime.MinValue)
						{
							// Notice start plus diasAvisoPrevio plus 1, only when the notice date
							// field is enabled and filled.
							DateTime dataPosAvisoPrevio = dataAvisoPrevioTextBox.Data.AddDays(diasAvisoPrevio + 1);

							while ((int) dataPosAvisoPrevio.DayOfWeek == 0 || (dataPosAvisoPrevio.DayOfWeek == DayOfWeek.Saturday) ||
							       Editor.FeriadoBiz.EhFeriadoCalendarioNaFilial(funcionarioFolha.Funcionario.IdFilial, dataPosAvisoPrevio))
							{
								dataPosAvisoPrevio = dataPosAvisoPrevio.AddDays(1);
							}

							dataPagamento = DateTimeHelper.MenorData(dataPagamento, dataPosAvisoPrevio);
						}
						break;
					case TipoContrato.PorObraServico:
					case TipoContrato.Aprendiz:
					case TipoContrato.Experiencia:
					case TipoContrato.Temporario:

						DateTime dataPosTerminoContrato;

						// Dismissal on or before the contract end uses the day after the end; a
						// later dismissal uses the day after the extension end.
						if (dataDemissaoTextBox.Data <= Editor.FuncionarioHelper.GetDataTerminoContrato(funcionarioFolha))
						{
							dataPosTerminoContrato = Editor.FuncionarioHelper.GetDataTerminoContrato(funcionarioFolha).AddDays(1);

							while ((int) dataPosTerminoContrato.DayOfWeek == 0 || (dataPosTerminoContrato.DayOfWeek == DayOfWeek.Saturday) ||
							       Editor.FeriadoBiz.EhFeriadoCalendarioNaFilial(funcionarioFolha.Funcionario.IdFilial, dataPosTerminoContrato))
							{
								dataPosTerminoContrato = dataPosTerminoContrato.AddDays(1);
							}

							dataPagamento = DateTimeHelper.MenorData(dataPagamento, dataPosTerminoContrato);
						}
						else
						{
							dataPosTerminoContrato = Editor.FuncionarioHelper.GetDataTerminoProrrogacaoContrato(funcionarioFolha).AddDays(1);

							while ((int) dataPosTerminoContrato.DayOfWeek == 0 || (dataPosTerminoContrato.DayOfWeek == DayOfWeek.Saturday) ||
							       Editor.FeriadoBiz.EhFeriadoCalendarioNaFilial(funcionarioFolha.Funcionario.IdFilial, dataPosTerminoContrato))
							{
								dataPosTerminoContrato = dataPosTerminoContrato.AddDays(1);
							}

							dataPagamento = DateTimeHelper.MenorData(dataPagamento, dataPosTerminoContrato);
						}
						break;
				}
			}

			return dataPagamento;
		}

		private void SugereDataPagamento()
		{
			// While a record is being shown, its stored payment date is kept.
			if (estaMostrandoRegistro)
				return;

			dataPagamentoTextBox.Data = GetDataPagamento();
		}

		private void MostraCampoDataAvisoPrevio()
		{
			if (funcionarioTextBox.IdFuncionario != 0 && motivoRescisaoTextBox.MotivoRescisaoSelecionado != null)
			{
				// The severance rule is cached in verbaRescisoriaAtual and reloaded only when it
				// is null or no dismissal date exists. OnMostraRegistros and a change of employee or
				// reason clear it, so each record and reason fetches it again. Without a dismissal
				// date the lookup uses the current date, and the result is dropped afterwards so a
				// real date triggers a new lookup.
				if (verbaRescisoriaAtual == null || dataDemissaoTextBox.Data == DateTime.MinValue)
				{
					VerbaRescisoriaFiltro filtro = new VerbaRescisoriaFiltro();
					filtro.CodigoMotivo = motivoRescisaoTextBox.MotivoRescisaoSelecionado.Codigo;
					filtro.DataDemissao = dataDemissaoTextBox.Data != DateTime.MinValue ? dataDemissaoTextBox.Data : DateTimeHelper.Now;

					FuncionarioFolhaInformacaoAdicional funcionarioFolha = funcionarioTextBox.FuncionarioSelecionado.GetInformacaoAdicional(RadarModules.FolhadePagamento) as FuncionarioFolhaInformacaoAdicional;

					if (funcionarioFolha != null)
					{
						filtro.DataAdmissao = funcionarioFolha.Funcionario.DataAdmissao;
						filtro.TipoContrato = Editor.FuncionarioHelper.GetTipoContrato(funcionarioFolha, filtro.DataDemissao);
						verbaRescisoriaAtual = Editor.MotivoRescisaoBiz.BuscaVerbaRescisoria(filtro);
					}
				}

				// The notice date, and with it the balance checkbox, is enabled only when the rule
				// marks notice as AvisoPrevioIndenizado or AvisoPrevioReavido.
				dataAvisoPrevioTextBox.Enabled = verbaRescisoriaAtual != null && (verbaRescisoriaAtual.AvisoPrevioIndenizado || verbaRescisoriaAtual.AvisoPrevioReavido);

				desconsiderarSaldoAvisoCheckBox.Enabled = dataAvisoPrevioTextBox.Enabled;

				if (dataDemissaoTextBox.Data == DateTime.MinValue)
					verbaRescisoriaAtual = null;
			}
			else
			{
				// With no employee or no reason, both notice controls are disabled.
				dataAvisoPrevioTextBox.Enabled = false;
				desconsiderarSaldoAvisoCheckBox.Enabled = false;
			}

			// Notice days are editable only with an enabled notice date and the balance checkbox
			// unchecked.
			qtdDiasAvisoPrevioTextBox.Enabled = dataAvisoPrevioTextBox.Enabled && !desconsiderarSaldoAvisoCheckBox.Checked;
		}

		private void MostraCampoFGTSMesAnterior(bool mostrarCampoFGTSMesAnterior)
		{
			// In composition mode the checkbox is left as is. Otherwise it is checked exactly when
			// a prior-month deposit value exists.
			if (tipoRescisao != TipoRescisao.Complementar)
			{
				if (!composicaoToolBarButton.Pushed)
				{
					fgtsMesAnteriorCheckBox.Enabled = mostrarCampoFGTSMesAnterior;
					fgtsMesAnteriorCheckBox.Checked = depositoTextBox.Valor != 0;
				}
			}
			else
				fgtsMesAnteriorCheckBox.Enabled = false;
		}

		/// <summary>
		/// The balance validator is switched together with its field, so a hidden field is never
		/// validated. Composition mode leaves the fields untouched, and complementary terminations
		/// disable all three.
		/// </summary>
		private void MostraCampoSaldoParaFinsRescisorios(bool mostrarCampoSaldoParaFinsRescisorios)
		{
			if (tipoRescisao != TipoRescisao.Complementar)
			{
				if (!composicaoToolBarButton.Pushed)
				{
					valorAcumuladoTextBox.Enabled = mostrarCampoSaldoParaFinsRescisorios;
					saldoRescisaoCustomValidator.Enabled = mostrarCampoSaldoParaFinsRescisorios;
					valorGRRFTextBox.Enabled = mostrarCampoSaldoParaFinsRescisorios;
				}
			}
			else
			{
				valorAcumuladoTextBox.Enabled = false;
				saldoRescisaoCustomValidator.Enabled = false;
				valorGRRFTextBox.Enabled = false;
			}
		}

        private void SugereFGTSMesAnterior(bool limparControles)
		{
			// Fills deposit and remuneration from the month before dismissal (a March dismissal
			// uses February), only for values that are still zero, so entered amounts are kept;
			// limparControles zeroes both instead.
			if (!limparControles)
			{
				if (funcionarioTextBox.FuncionarioSimplificadoSelecionado != null && !dataDemissaoTextBox.Data.EhDataZerada())
				{
					var mesAno = new MesAno(dataDemissaoTextBox.Data.AddMonths(-1));
					if (depositoTextBox.Valor == 0)
						depositoTextBox.Valor = Editor.RescisaoBiz.BuscaValorFGTS(funcionarioTextBox.IdFuncionario, mesAno);
					if (remuneracaoTextBox.Valor == 0)
						remuneracaoTextBox.Valor = Editor.RescisaoBiz.BuscaValorFGTSAcumulado(funcionarioTextBox.IdFuncionario, mesAno);
				}
			}
			else
			{
				depositoTextBox.Valor = 0;
				remuneracaoTextBox.Valor = 0;
			}
		}
	}
}
