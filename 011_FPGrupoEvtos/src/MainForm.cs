/*
 * Pay item groups are edited through GrupoEventosRegistroEditor. The type filter reloads the grid,
 * the editor's MostraRegistros fills the fields from the edited group, and RecuperaRegistros
 * writes them back before saving. The group's pay item ids live in the eventos list; Adicionar and
 * Remover change it and MostraEventos redraws it, so the list box rows match its order. Opening a
 * company refills the addable items, resets the filter to Nenhum and starts an inclusion.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using WK.Radar.Folha.Objetos;
using WK.Radar.Windows;
using WK.Windows.Forms;

namespace FPGrupoEvtos
{
	/// <summary>
	/// Pay item groups: the grid of the groups of the chosen type and, beside it, the group being
	/// edited with its pay items. With "-s" on the command line, the system groups.
	/// </summary>
	public class MainForm : RadarDataForm
	{
		private GrupoEventosRegistroEditor editor;
		private ComboBox filtroTipoComboBox;
		private WKGrid wkGrid;
		private WKGridColumn codigoGridColumn;
		private WKGridColumn descricaoGridColumn;
		private WKGridColumn tipoGridColumn;
		private Panel dataPanel;
		private Label acaoLabel;
		private ComboBox tipoComboBox;
		private TextBox descricaoTextBox;
		private ListBox eventosListBox;
		private ComboBox eventoComboBox;
		private Button adicionarButton;
		private Button removerButton;
		private Button incluirButton;
		private Button okButton;
		private Button excluirButton;
		private Button cancelarButton;

		/// <summary>The ids of the pay items of the group being edited, in list order.</summary>
		private List<ushort> eventos = new List<ushort>();

		public MainForm()
		{
			editor = new GrupoEventosRegistroEditor();
			InitializeComponent();
			// The base form and the grid work on the same editor that the handlers below listen
			// to.
			Editor = editor;
			AcaoLabel = acaoLabel;
			wkGrid.Editor = editor;
			editor.MostraRegistros += OnMostraRegistros;
			editor.RecuperaRegistros += OnRecuperaRegistros;
			// The addable pay items and the filter are only filled when a company is initialized.
			WK.Radar.RadarInstance.InicializouEmpresa += OnInicializouEmpresa;
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing)
			{
				// The event belongs to the RadarInstance type, not to this form; left attached, it
				// would keep calling this form after disposal.
				WK.Radar.RadarInstance.InicializouEmpresa -= OnInicializouEmpresa;
				// The form created the editor, so it also disposes it.
				editor.Dispose();
			}
			base.Dispose(disposing);
		}

		private void InitializeComponent()
		{
			this.filtroTipoComboBox = new ComboBox();
			this.wkGrid = new WKGrid();
			this.codigoGridColumn = new WKGridColumn();
			this.descricaoGridColumn = new WKGridColumn();
			this.tipoGridColumn = new WKGridColumn();
			this.dataPanel = new Panel();
			this.acaoLabel = new Label();
			this.tipoComboBox = new ComboBox();
			this.descricaoTextBox = new TextBox();
			this.eventosListBox = new ListBox();
			this.eventoComboBox = new ComboBox();
			this.adicionarButton = new Button();
			this.removerButton = new Button();
			this.incluirButton = new Button();
			this.okButton = new Button();
			this.excluirButton = new Button();
			this.cancelarButton = new Button();
			// 
			// filtroTipoComboBox
			// 
			this.filtroTipoComboBox.DropDownStyle = ComboBoxStyle.DropDownList;
			this.filtroTipoComboBox.Items.AddRange(new object[] { TipoGrupoEventos.Nenhum, TipoGrupoEventos.Medias, TipoGrupoEventos.Relatorios });
			this.filtroTipoComboBox.Location = new System.Drawing.Point(8, 8);
			this.filtroTipoComboBox.Name = "filtroTipoComboBox";
			this.filtroTipoComboBox.Size = new System.Drawing.Size(200, 21);
			this.filtroTipoComboBox.SelectedIndexChanged += new EventHandler(this.filtroTipoComboBox_SelectedIndexChanged);
			// 
			// wkGrid
			// 
			this.codigoGridColumn.MappingName = "Id";
			this.codigoGridColumn.Text = "Código";
			this.codigoGridColumn.DefaultWidth = 60;
			this.descricaoGridColumn.MappingName = "Descricao";
			this.descricaoGridColumn.Text = "Descrição";
			this.descricaoGridColumn.DefaultWidth = 200;
			this.tipoGridColumn.MappingName = "TipoGrupoEventos";
			this.tipoGridColumn.Text = "Tipo";
			this.wkGrid.Columns.AddRange(new WKGridColumn[] { this.codigoGridColumn, this.descricaoGridColumn, this.tipoGridColumn });
			this.wkGrid.Location = new System.Drawing.Point(8, 36);
			this.wkGrid.Name = "wkGrid";
			this.wkGrid.Size = new System.Drawing.Size(380, 400);
			// 
			// dataPanel
			// 
			this.acaoLabel.Location = new System.Drawing.Point(8, 8);
			this.acaoLabel.Size = new System.Drawing.Size(200, 16);
			this.tipoComboBox.DropDownStyle = ComboBoxStyle.DropDownList;
			this.tipoComboBox.Items.AddRange(new object[] { TipoGrupoEventos.Nenhum, TipoGrupoEventos.Medias, TipoGrupoEventos.Relatorios });
			this.tipoComboBox.Location = new System.Drawing.Point(90, 32);
			this.tipoComboBox.Name = "tipoComboBox";
			this.tipoComboBox.Size = new System.Drawing.Size(150, 21);
			this.descricaoTextBox.Location = new System.Drawing.Point(90, 60);
			this.descricaoTextBox.Name = "descricaoTextBox";
			this.descricaoTextBox.Size = new System.Drawing.Size(280, 20);
			this.eventosListBox.Location = new System.Drawing.Point(90, 88);
			this.eventosListBox.Name = "eventosListBox";
			this.eventosListBox.Size = new System.Drawing.Size(280, 200);
			this.eventoComboBox.DropDownStyle = ComboBoxStyle.DropDownList;
			this.eventoComboBox.Location = new System.Drawing.Point(90, 296);
			this.eventoComboBox.Name = "eventoComboBox";
			this.eventoComboBox.Size = new System.Drawing.Size(280, 21);
			this.adicionarButton.Location = new System.Drawing.Point(90, 324);
			this.adicionarButton.Name = "adicionarButton";
			this.adicionarButton.Text = "Adicionar";
			this.adicionarButton.Click += new EventHandler(this.adicionarButton_Click);
			this.removerButton.Location = new System.Drawing.Point(170, 324);
			this.removerButton.Name = "removerButton";
			this.removerButton.Text = "Remover";
			this.removerButton.Click += new EventHandler(this.removerButton_Click);
			this.incluirButton.Location = new System.Drawing.Point(8, 370);
			this.incluirButton.Name = "incluirButton";
			this.incluirButton.Text = "Incluir";
			this.incluirButton.Click += new EventHandler(this.incluirButton_Click);
			this.okButton.Location = new System.Drawing.Point(90, 370);
			this.okButton.Name = "okButton";
			this.okButton.Text = "OK";
			this.okButton.Click += new EventHandler(this.okButton_Click);
			this.excluirButton.Location = new System.Drawing.Point(170, 370);
			this.excluirButton.Name = "excluirButton";
			this.excluirButton.Text = "Excluir";
			this.excluirButton.Click += new EventHandler(this.excluirButton_Click);
			this.cancelarButton.Location = new System.Drawing.Point(250, 370);
			this.cancelarButton.Name = "cancelarButton";
			this.cancelarButton.Text = "Cancelar";
			this.cancelarButton.Click += new EventHandler(this.cancelarButton_Click);
			this.dataPanel.Controls.AddRange(new Control[] {
				this.acaoLabel,
				new Label { Text = "Tipo:", Location = new System.Drawing.Point(8, 35), AutoSize = true },
				this.tipoComboBox,
				new Label { Text = "Descrição:", Location = new System.Drawing.Point(8, 63), AutoSize = true },
				this.descricaoTextBox,
				new Label { Text = "Rubricas:", Location = new System.Drawing.Point(8, 88), AutoSize = true },
				this.eventosListBox, this.eventoComboBox, this.adicionarButton, this.removerButton,
				this.incluirButton, this.okButton, this.excluirButton, this.cancelarButton });
			this.dataPanel.Location = new System.Drawing.Point(396, 36);
			this.dataPanel.Name = "dataPanel";
			this.dataPanel.Size = new System.Drawing.Size(390, 400);
			// 
			// MainForm
			// 
			this.AcceptButton = this.okButton;
			this.ClientSize = new System.Drawing.Size(794, 444);
			this.Controls.AddRange(new Control[] { this.filtroTipoComboBox, this.wkGrid, this.dataPanel });
			this.Name = "MainForm";
		}

		private void OnInicializouEmpresa(object sender, WK.Radar.EmpresaEventArgs e)
		{
			// The pay items that can be added: the system ones in the system groups.
			eventoComboBox.Items.Clear();
			foreach (Evento evento in editor.EditarGruposSistema ? editor.EventoBiz.Busca(true) : editor.EventoBiz.Busca())
			{
				// The combo shows Texto, "id - description", through ItemEvento.ToString.
				eventoComboBox.Items.Add(new ItemEvento(evento.Id, evento.Id + " - " + evento.Descricao));
			}
			// This raises SelectedIndexChanged and reloads the grid; if Nenhum was already
			// selected, no event fires and the grid is not reloaded here.
			filtroTipoComboBox.SelectedItem = TipoGrupoEventos.Nenhum;
			editor.OnInclusao();
		}

		private void filtroTipoComboBox_SelectedIndexChanged(object sender, EventArgs e)
		{
			editor.MostraGrupoEventosTipo((TipoGrupoEventos)filtroTipoComboBox.SelectedItem);
			wkGrid.Reload();
		}

		private void OnMostraRegistros(object sender, RegistroEventArgs e)
		{
			// Only the first record is read; one group is edited at a time.
			GrupoEventos grupo = (GrupoEventos)e.Registros[0].Editado;
			tipoComboBox.SelectedItem = grupo.TipoGrupoEventos;
			descricaoTextBox.Text = grupo.Descricao;
			// A copy, so Adicionar and Remover leave the group object alone until
			// RecuperaRegistros.
			eventos = new List<ushort>(grupo.Eventos);
			MostraEventos();
		}

		private void OnRecuperaRegistros(object sender, RegistroEventArgs e)
		{
			GrupoEventos grupo = (GrupoEventos)e.Registros[0].Editado;
			// No type chosen is saved as Nenhum.
			grupo.TipoGrupoEventos = tipoComboBox.SelectedItem == null ? TipoGrupoEventos.Nenhum : (TipoGrupoEventos)tipoComboBox.SelectedItem;
			grupo.Descricao = descricaoTextBox.Text;
			// Copied again so later list edits do not reach the recovered group.
			grupo.Eventos = new List<ushort>(eventos);
		}

		private void MostraEventos()
		{
			eventosListBox.Items.Clear();
			foreach (ushort id in eventos)
			{
				eventosListBox.Items.Add(DescreveEvento(id));
			}
		}

		/// <summary>
		/// Code and description of the pay item: the system one in the system groups; in the company
		/// groups, the company's item, otherwise the one made from the standard item with the same
		/// code; inactive ones are marked.
		/// </summary>
		private string DescreveEvento(ushort id)
		{
			// ?? binds tighter than ?:, so the company branch is GetEvento(id) ??
			// GetEventoPadrao(id). For example, id 30 with no company item falls back to the
			// standard one.
			Evento evento = editor.EditarGruposSistema
				? editor.GetEventoSistema(id)
				: editor.GetEvento(id) ?? editor.GetEventoPadrao(id);
			// The id stays in the list, marked as not found, so it can still be removed.
			if (evento == null) return id + " - (não encontrada)";
			string texto = evento.Id + " - " + evento.Descricao;
			if (!editor.EditarGruposSistema && editor.EhEventoInativo(evento.Id)) texto += " (inativa)";
			return texto;
		}

		private void adicionarButton_Click(object sender, EventArgs e)
		{
			ItemEvento item = eventoComboBox.SelectedItem as ItemEvento;
			// Duplicates are ignored: adding item 5 twice keeps a single 5.
			if (item != null && !eventos.Contains(item.Id))
			{
				eventos.Add(item.Id);
				MostraEventos();
			}
		}

		private void removerButton_Click(object sender, EventArgs e)
		{
			if (eventosListBox.SelectedIndex != -1)
			{
				// The list box index equals the eventos index because MostraEventos adds one row
				// per id in order.
				eventos.RemoveAt(eventosListBox.SelectedIndex);
				MostraEventos();
			}
		}

		private void incluirButton_Click(object sender, EventArgs e)
		{
			editor.OnInclusao();
		}

		private void okButton_Click(object sender, EventArgs e)
		{
			// The screen's fields are copied into the group first, then saved, and the form moves
			// on to a new inclusion.
			editor.Recupera();
			editor.Grava();
			editor.OnInclusao();
		}

		private void excluirButton_Click(object sender, EventArgs e)
		{
			editor.Exclui();
		}

		private void cancelarButton_Click(object sender, EventArgs e)
		{
			// An inclusion under way restarts blank; otherwise the selected records are edited
			// again from Selecionados.GetIniciais().
			if (editor.EmInclusao)
				editor.OnInclusao();
			else
				editor.EditaRegistros(editor.Selecionados.GetIniciais());
		}

		/// <summary>A pay item in the list of those that can be added.</summary>
		private class ItemEvento
		{
			public ItemEvento(ushort id, string texto)
			{
				Id = id;
				Texto = texto;
			}

			public ushort Id { get; private set; }
			public string Texto { get; private set; }

			public override string ToString()
			{
				return Texto;
			}
		}
	}
}
