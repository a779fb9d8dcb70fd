/*
 * Recalculates contribution fields, checks validity dates and locks editors for an INSS table
 * control. Leaving either base-salary field fills the matching contribution field from the rate.
 * Leaving the validity date while including looks up a record with the same competence and date
 * and, if found, opens it in the editor and selects it in the tree.
 */
namespace FPTabGov
{
	using System;
	using System.ComponentModel;
	using System.Windows.Forms;

	using WK;
	using WK.Helpers;
	using WK.Radar.Folha.Biz;
	using WK.Radar.Folha.Objetos;
	using WK.Windows.Forms;
	using WK.Windows.Forms.Validators;

	public partial class INSSUserControl : TabelaGovernoUserControl
	{
		private void salarioBaseInicialContribIndTextBox_Validating(object sender, CancelEventArgs e)
		{
			decimal aliquota = aliquotaContribIndTextBox.Valor;
			decimal salario = salarioBaseInicialContribIndTextBox.Valor;

			if (aliquota > 0 && salario > 0)
			{
				// Example: salary 1000 and rate 11 give 110.00. A zero rate or salary leaves the
				// contribution field as it was.
				decimal contribuicao = (salario * aliquota) / 100;
				contribIndInicialTextBox.Valor = Math.Round(contribuicao, 2);
			}
		}

		private void salarioBaseFinalContribIndTextBox_Validating(object sender, CancelEventArgs e)
		{
			decimal aliquota = aliquotaContribIndTextBox.Valor;
			decimal salario = salarioBaseFinalContribIndTextBox.Valor;

			if (aliquota > 0 && salario > 0)
			{
				decimal contribuicao = (salario * aliquota) / 100;
				contribIndFinalTextBox.Valor = Math.Round(contribuicao, 2);
			}
		}

		private void customValidatorSalarioBaseInicial_CustomValidation(object sender, CustomValidationEventArgs e)
		{
			string mensagem;
			// ValidaCamposValor decides validity and supplies the message shown on failure.
			e.IsValid = ValidaCamposValor(sender, out mensagem);
			e.ErrorMessage = mensagem;
		}

		private void vigenciaTextBox_Validating(object sender, CancelEventArgs e)
		{
			if (!Editor.EmInclusao) return;

			MesAno competencia = competenciaTextBox.MesAno;
			if (competencia == MesAno.MinValue) return;

			DateTime vigencia = vigenciaTextBox.Data;
			if (vigencia == DateTime.MinValue) return;

			// Only a full competence and date pair reaches this lookup; a null result keeps the
			// new entry.
			INSS inss = editor.Biz.Existe(competencia, vigencia);
			if (inss == null) return;

			Editor.EditaRegistros(new object[] { inss }, true);

			TreeNode no;
			no = competenciasINSSTreeView.GetNode(competencia.ToString());

			if (no == null) return;

			TreeNode noData;
			noData = competenciasINSSTreeView.GetNode(no, vigencia.ToShortDateString());

			// Falls back to the competence node when no child matches the date.
			competenciasINSSTreeView.SelectedNode = noData ?? no;
		}

		#region IEnableControls Members

		public override void HabilitarItensEditors(bool habilitar)
		{
			// All three editors share one read-only state, the inverse of habilitar.
			edicaoIntersticio.ReadOnly = !habilitar;
			edicaoAliquotaINSS.ReadOnly = !habilitar;
			edicaoSalarioFamilia.ReadOnly = !habilitar;
		}
		#endregion
	}
}
