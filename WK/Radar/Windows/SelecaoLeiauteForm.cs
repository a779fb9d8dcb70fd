using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using WK.Radar.Relatorio.Leiaute;

namespace WK.Radar.Windows
{
	/// <summary>
	/// Choice of the document to generate: the layout types the screen adds, each with the default
	/// template, the screen's filter fields and, if asked, "Manter filtro ativado" (the screen comes
	/// back after generating). There is no layout editor: the templates are those the program ships.
	/// </summary>
	public class SelecaoLeiauteForm : Form
	{
		public const string ModeloPadrao = "Padrão";

		readonly ListBox tiposListBox = new ListBox { Name = "tiposListBox", Dock = DockStyle.Fill, IntegralHeight = false };
		readonly Panel filtroPanel = new Panel { Dock = DockStyle.Bottom, Height = 0 };
		readonly CheckBox manterFiltroCheckBox = new CheckBox { Name = "manterFiltroCheckBox", Text = "Manter filtro ativado", Dock = DockStyle.Bottom };

		/// <summary>
		/// The screen's options: view and print (the document is shown, and printed from there),
		/// export and edit templates (not available), keep the filter on and choose several layouts.
		/// </summary>
		protected SelecaoLeiauteForm(bool visualizar, bool imprimir, bool exportar, bool manterFiltro, bool selecaoMultipla, bool editarModelos)
		{
			Text = "Relatórios";
			StartPosition = FormStartPosition.CenterParent;
			ShowInTaskbar = false;
			MinimizeBox = false;
			MaximizeBox = false;
			ClientSize = new Size(480, 300);
			manterFiltroCheckBox.Visible = manterFiltro;
			tiposListBox.SelectionMode = selecaoMultipla ? SelectionMode.MultiExtended : SelectionMode.One;
			tiposListBox.SelectedIndexChanged += (s, e) => { if (MudouModeloSelecionado != null) MudouModeloSelecionado(this, EventArgs.Empty); };
			tiposListBox.DoubleClick += (s, e) => { if (tiposListBox.SelectedItem != null) DialogResult = DialogResult.OK; };
			Button ok = new Button { Text = visualizar || imprimir ? "&Visualizar" : "OK", DialogResult = DialogResult.OK };
			Button cancelar = new Button { Text = "&Cancelar", DialogResult = DialogResult.Cancel };
			FlowLayoutPanel botoes = new FlowLayoutPanel { Dock = DockStyle.Bottom, FlowDirection = FlowDirection.RightToLeft, Height = 34 };
			botoes.Controls.AddRange(new Control[] { cancelar, ok });
			Controls.Add(tiposListBox);
			Controls.Add(filtroPanel);
			Controls.Add(manterFiltroCheckBox);
			Controls.Add(botoes);
			AcceptButton = ok;
			CancelButton = cancelar;
		}

		public event EventHandler MudouModeloSelecionado;

		public void AdicionaTipoLeiaute(Modulo modulo, string funcao, TipoModelador tipoModelador, string titulo)
		{
			tiposListBox.Items.Add(new TipoLeiaute(modulo, funcao, tipoModelador, titulo));
			if (tiposListBox.SelectedIndex == -1) tiposListBox.SelectedIndex = 0;
		}

		/// <summary>Puts the screen's filter fields below the list.</summary>
		public void AdicionaControleFiltro(Control controle)
		{
			controle.Dock = DockStyle.Fill;
			filtroPanel.Height = controle.Height;
			filtroPanel.Controls.Add(controle);
			ClientSize = new Size(Math.Max(ClientSize.Width, controle.Width), ClientSize.Height + controle.Height);
		}

		/// <summary>The chosen layouts, each in the default template.</summary>
		public LeiauteSelecionado[] Selecionados
		{
			get { return tiposListBox.SelectedItems.Cast<TipoLeiaute>().Select(t => new LeiauteSelecionado(t, ModeloPadrao)).ToArray(); }
		}

		public bool ManterFiltroAtivado
		{
			get { return manterFiltroCheckBox.Checked; }
		}

		public class LeiauteSelecionado
		{
			public LeiauteSelecionado(TipoLeiaute tipoLeiaute, string modelo)
			{
				TipoLeiaute = tipoLeiaute;
				Modelo = modelo;
			}

			public TipoLeiaute TipoLeiaute { get; private set; }
			public string Modelo { get; private set; }
		}
	}
}
