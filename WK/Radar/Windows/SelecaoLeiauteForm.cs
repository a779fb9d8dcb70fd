using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using WK.Radar.Relatorio.Leiaute;

namespace WK.Radar.Windows
{
	/// <summary>
	/// A escolha do documento a gerar: os tipos de leiaute que a tela acrescenta, cada um com o modelo
	/// padrão, os campos de filtro da tela e, se pedido, "Manter filtro ativado" (a tela volta depois de
	/// gerar). Não há editor de leiautes: os modelos são os que o programa traz.
	/// </summary>
	public class SelecaoLeiauteForm : Form
	{
		public const string ModeloPadrao = "Padrão";

		readonly ListBox tiposListBox = new ListBox { Name = "tiposListBox", Dock = DockStyle.Fill, IntegralHeight = false };
		readonly Panel filtroPanel = new Panel { Dock = DockStyle.Bottom, Height = 0 };
		readonly CheckBox manterFiltroCheckBox = new CheckBox { Name = "manterFiltroCheckBox", Text = "Manter filtro ativado", Dock = DockStyle.Bottom };

		/// <summary>
		/// As opções da tela: visualizar e imprimir (o documento é mostrado, e dali impresso),
		/// exportar e editar modelos (não há), manter o filtro ativado e escolher vários leiautes.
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

		/// <summary>Põe os campos de filtro da tela abaixo da lista.</summary>
		public void AdicionaControleFiltro(Control controle)
		{
			controle.Dock = DockStyle.Fill;
			filtroPanel.Height = controle.Height;
			filtroPanel.Controls.Add(controle);
			ClientSize = new Size(Math.Max(ClientSize.Width, controle.Width), ClientSize.Height + controle.Height);
		}

		/// <summary>Os leiautes escolhidos, cada um no modelo padrão.</summary>
		public LeiauteSelecionado[] Selecionados
		{
			get { return tiposListBox.SelectedItems.Cast<TipoLeiaute>().Select(t => new LeiauteSelecionado(t, ModeloPadrao)).ToArray(); }
		}

		public bool ManterFiltroAtivado
		{
			get { return manterFiltroCheckBox.Checked; }
		}

		/// <summary>Um leiaute escolhido: o tipo e o modelo.</summary>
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
