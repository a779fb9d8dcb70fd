using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using WK.Radar.Objetos;

namespace WK.Radar.Windows
{
	/// <summary>
	/// Edits a register's access forms: the classification mask (levels of '#' separated by dots;
	/// "99.99" is also valid) and whether the company uses its own code and classification.
	/// </summary>
	public class PropriedadeFormasAcessoControl : UserControl
	{
		readonly Label mascaraLabel = new Label { Text = "Máscara da classificação:", Location = new Point(8, 12), AutoSize = true };
		readonly TextBox mascaraTextBox = new TextBox { Name = "mascaraTextBox", Location = new Point(150, 8), Width = 110 };
		readonly CheckBox codigoProprioCheckBox = new CheckBox { Name = "codigoProprioCheckBox", Text = "Utiliza código próprio", Location = new Point(8, 44), AutoSize = true };
		readonly CheckBox classificacaoCheckBox = new CheckBox { Name = "classificacaoCheckBox", Text = "Utiliza classificação", Location = new Point(8, 70), AutoSize = true };

		public PropriedadeFormasAcessoControl()
		{
			Controls.AddRange(new Control[] { mascaraLabel, mascaraTextBox, codigoProprioCheckBox, classificacaoCheckBox });
			InicializaFormaAcesso(new FormasAcesso());
		}

		public void InicializaFormaAcesso(FormasAcesso formasAcesso)
		{
			mascaraTextBox.Text = formasAcesso.MascaraClassificacao;
			codigoProprioCheckBox.Checked = formasAcesso.UtilizaCodigoProprio;
			classificacaoCheckBox.Checked = formasAcesso.UtilizaClassificacao;
		}

		/// <summary>The access forms on the screen, with the mask in '#'.</summary>
		public FormasAcesso FormasAcesso
		{
			get
			{
				return new FormasAcesso
				{
					MascaraClassificacao = ClassificacaoHelper.FormataMascara(mascaraTextBox.Text.Trim()),
					UtilizaCodigoProprio = codigoProprioCheckBox.Checked,
					UtilizaClassificacao = classificacaoCheckBox.Checked
				};
			}
		}

		/// <summary>Checks the mask; if it is not valid, warns and moves the focus to it.</summary>
		public bool EhValido
		{
			get
			{
				string mascara = mascaraTextBox.Text.Trim();
				if (mascara.Length > 0 && mascara.Split('.').All(n => n.Length > 0 && n.All(c => c == '#' || char.IsDigit(c))))
					return true;
				MessageBox.Show(FindForm(), "É necessário informar uma máscara com níveis de '#' separados por ponto (##.##.###).",
					FindForm() == null ? null : FindForm().Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
				mascaraTextBox.Focus();
				return false;
			}
		}
	}
}
