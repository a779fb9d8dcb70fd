using System;
using System.Collections.Generic;
using System.Windows.Forms;
using WK.Radar.Windows;

namespace FPCalc
{
	/// <summary>
	/// Payment exceptions of the calculation: once the type is chosen, its panel asks for the
	/// branches or departments; OK validates and keeps the chosen ones, which come back when the
	/// type is chosen again.
	/// </summary>
	public class MainForm : RadarDataForm
	{
		private ComboBox tipoExcecaoComboBox;
		private Panel excecaoPanel;
		private Button okButton;
		private ExcecaoBaseUserControl excecaoUserControl;

		/// <summary>The ids kept for each exception type.</summary>
		private Dictionary<TipoExcecaoPagamento, ushort[]> excecoes = new Dictionary<TipoExcecaoPagamento, ushort[]>();

		public MainForm()
		{
			InitializeComponent();
			tipoExcecaoComboBox.SelectedIndex = 0;
		}

		private void InitializeComponent()
		{
			this.tipoExcecaoComboBox = new ComboBox();
			this.excecaoPanel = new Panel();
			this.okButton = new Button();
			// 
			// tipoExcecaoComboBox: the items in the order of TipoExcecaoPagamento
			// 
			this.tipoExcecaoComboBox.DropDownStyle = ComboBoxStyle.DropDownList;
			this.tipoExcecaoComboBox.Items.AddRange(new object[] { "Filial", "Departamento" });
			this.tipoExcecaoComboBox.Location = new System.Drawing.Point(100, 8);
			this.tipoExcecaoComboBox.Name = "tipoExcecaoComboBox";
			this.tipoExcecaoComboBox.Size = new System.Drawing.Size(150, 21);
			this.tipoExcecaoComboBox.SelectedIndexChanged += new EventHandler(this.tipoExcecaoComboBox_SelectedIndexChanged);
			// 
			// excecaoPanel
			// 
			this.excecaoPanel.Location = new System.Drawing.Point(0, 40);
			this.excecaoPanel.Name = "excecaoPanel";
			this.excecaoPanel.Size = new System.Drawing.Size(420, 30);
			// 
			// okButton
			// 
			this.okButton.Location = new System.Drawing.Point(335, 80);
			this.okButton.Name = "okButton";
			this.okButton.Text = "OK";
			this.okButton.Click += new EventHandler(this.okButton_Click);
			// 
			// MainForm
			// 
			this.AcceptButton = this.okButton;
			this.ClientSize = new System.Drawing.Size(420, 115);
			this.Controls.AddRange(new Control[] {
				new Label { Text = "Exceção por:", Location = new System.Drawing.Point(17, 11), AutoSize = true },
				this.tipoExcecaoComboBox, this.excecaoPanel, this.okButton });
			this.Name = "MainForm";
		}

		/// <summary>Shows the chosen type's panel, with the ids already kept for it.</summary>
		private void tipoExcecaoComboBox_SelectedIndexChanged(object sender, EventArgs e)
		{
			TipoExcecaoPagamento tipo = (TipoExcecaoPagamento)tipoExcecaoComboBox.SelectedIndex;
			if (excecaoUserControl != null)
				excecaoUserControl.Dispose();
			if (tipo == TipoExcecaoPagamento.FILIAL)
				excecaoUserControl = new ExcecaoFilialUserControl();
			else
				excecaoUserControl = new ExcecaoDepartamentoUserControl();
			ushort[] ids;
			if (excecoes.TryGetValue(tipo, out ids))
				excecaoUserControl.AdicionaIds(ids);
			excecaoPanel.Controls.Add(excecaoUserControl);
		}

		private void okButton_Click(object sender, EventArgs e)
		{
			ExcecaoValidator validador = new ExcecaoValidator();
			if (!excecaoUserControl.ValidaCampos(validador))
			{
				MessageBox(validador.Message, Text, MessageBoxIcon.Warning, MessageBoxButtons.OK);
				SetFocusIn(validador.ControlToFocus);
				return;
			}
			excecoes[excecaoUserControl.GetTipoExcecao()] = excecaoUserControl.GetIds();
		}
	}
}
