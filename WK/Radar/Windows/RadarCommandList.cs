/*
 * Builds the standard commands once in the constructor, each wrapping an optional action run on
 * CommandExecute. SetCommand records element-to-command bindings in a single list, which menu and
 * control click handlers, toolbar clicks and the Application.Idle handler all read. On each idle
 * pass, every bound command that has an update state is asked for GetEnabled once, and the result
 * is applied to all of its elements. The screen is found through Grid, StatusBar or ToolBar, so
 * the commands that need the form or its editor depend on one of these being set.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Printing;
using System.Linq;
using System.Windows.Forms;
using WK.Radar.Data;
using WK.Windows.Forms;

namespace WK.Radar.Windows
{
	/// <summary>
	/// A screen's commands: its own (Commands) and the system's standard ones (open and close
	/// company, add, delete, filter, refresh, print, bars, help, exit...). SetCommand binds a menu
	/// item, button or toolbar button to a command; when the screen is idle, the items of commands
	/// that have a state are enabled according to it.
	/// </summary>
	public class RadarCommandList : Component, ISupportInitialize
	{
		/// <summary>
		/// Pairs of UI element and command; SetCommand keeps at most one pair per element, so
		/// binding an element again replaces its command.
		/// </summary>
		readonly List<KeyValuePair<object, Command>> ligacoes = new List<KeyValuePair<object, Command>>();
		RadarToolBar toolBar;
		/// <summary>
		/// Guards OnIdle against re-entry while it is updating the items.
		/// </summary>
		bool ocioso;

		public RadarCommandList(IContainer container)
		{
			// Joining the container lets the container dispose this component, which in turn
			// removes the Idle handler.
			if (container != null) container.Add(this);
			Commands = new List<Command>();
			// EmptyCommand, AlteracaoConsultaCommand and PropriedadesCommand get no action, so
			// running them does nothing; SetCommand uses AlteracaoConsultaCommand only to mark the
			// action label.
			EmptyCommand = Novo(null);
			AbreEmpresaCommand = Novo(AbreEmpresa);
			// Closing the company also closes the main form.
			FechaEmpresaCommand = Novo(o => { RadarWinApp.Current.FechaEmpresa(); RadarWinApp.Current.MainForm.Close(); });
			AtualizarCommand = Novo(o => RadarWinApp.Current.Atualiza());
			AlteracaoConsultaCommand = Novo(null);
			IncluirCommand = Novo(o => { if (Editor != null) Editor.OnInclusao(); });
			// Incluir is enabled only while an editor can be found.
			IncluirCommand.EnabledPadrao = () => Editor != null;
			ExcluirCommand = Novo(o =>
			{
				if (Editor != null && MessageBox.Show(Form, "Confirma a exclusão do registro?", "Excluir", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
					Editor.Exclui();
			});
			// Excluir needs an editor that is not adding a record and has at least one record
			// selected.
			ExcluirCommand.EnabledPadrao = () => Editor != null && !Editor.EmInclusao && Editor.Selecionados.Count > 0;
			// Limpar does the same as Incluir: it calls OnInclusao on the editor.
			LimparCommand = Novo(o => { if (Editor != null) Editor.OnInclusao(); });
			// Only a RadarDataForm has ExibeFiltro; on any other form the command does nothing.
			FiltroCommand = Novo(o => { RadarDataForm form = Form as RadarDataForm; if (form != null) form.ExibeFiltro(); });
			ImprimirCommand = Novo(o => Imprime());
			ImprimirCommand.EnabledPadrao = () => Grid != null;
			// The action's argument is passed to Alterna, so a menu item given as that argument
			// gets its check mark updated.
			ExibirBarraStatusCommand = Novo(o => Alterna(StatusBar, o));
			ExibirBarraFerramentasCommand = Novo(o => Alterna(ToolBar, o));
			SobreCommand = Novo(o => MessageBox.Show(Form, RadarWinApp.Current.Titulo ?? RadarWinApp.Current.Nome, "Sobre", MessageBoxButtons.OK, MessageBoxIcon.Information));
			AjudaDoRadarCommand = Novo(SemAjuda);
			ConteudoEIndiceCommand = Novo(SemAjuda);
			PropriedadesCommand = Novo(null);
			SairCommand = Novo(o => Application.Exit());
			CopiarCommand = Novo(o => { TextBoxBase t = Foco(); if (t != null) t.Copy(); });
			ColarCommand = Novo(o => { TextBoxBase t = Foco(); if (t != null) t.Paste(); });
			RecortarCommand = Novo(o => { TextBoxBase t = Foco(); if (t != null) t.Cut(); });
			// Application.Idle is a static event, so the handler is removed in Dispose.
			Application.Idle += OnIdle;
		}

		/// <summary>The screen's own commands.</summary>
		public List<Command> Commands { get; private set; }

		public WKGrid Grid { get; set; }

		public RadarStatusBar StatusBar { get; set; }

		public RadarToolBar ToolBar
		{
			get { return toolBar; }
			set
			{
				if (toolBar == value) return;
				// The handler moves from the old toolbar to the new one, so only clicks on the
				// current toolbar reach OnButtonClick.
				if (toolBar != null) toolBar.ButtonClick -= OnButtonClick;
				toolBar = value;
				if (toolBar != null) toolBar.ButtonClick += OnButtonClick;
			}
		}

		public Command EmptyCommand { get; private set; }
		public Command AbreEmpresaCommand { get; private set; }
		public Command FechaEmpresaCommand { get; private set; }
		public Command AtualizarCommand { get; private set; }
		public Command AlteracaoConsultaCommand { get; private set; }
		public Command IncluirCommand { get; private set; }
		public Command ExcluirCommand { get; private set; }
		public Command LimparCommand { get; private set; }
		public Command FiltroCommand { get; private set; }
		public Command ImprimirCommand { get; private set; }
		public Command ExibirBarraStatusCommand { get; private set; }
		public Command ExibirBarraFerramentasCommand { get; private set; }
		public Command SobreCommand { get; private set; }
		public Command AjudaDoRadarCommand { get; private set; }
		public Command ConteudoEIndiceCommand { get; private set; }
		public Command PropriedadesCommand { get; private set; }
		public Command SairCommand { get; private set; }
		public Command CopiarCommand { get; private set; }
		public Command ColarCommand { get; private set; }
		public Command RecortarCommand { get; private set; }

		Command Novo(Action<object> acao)
		{
			Command comando = new Command(null);
			// The action receives the sender of CommandExecute; with no action, the command has no
			// handler.
			if (acao != null) comando.CommandExecute += (s, e) => acao(s);
			return comando;
		}

		/// <summary>
		/// Clicking the item runs the command; with no command, nothing is bound. A label bound to
		/// the change/view command then shows whether the screen is adding or changing.
		/// </summary>
		public void SetCommand(object uiElement, Command command)
		{
			// A null element or command binds nothing and leaves any earlier binding in place.
			if (uiElement == null || command == null) return;
			ligacoes.RemoveAll(l => l.Key == uiElement);
			ligacoes.Add(new KeyValuePair<object, Command>(uiElement, command));
			MenuItem menuItem = uiElement as MenuItem;
			Control controle = uiElement as Control;
			if (menuItem != null)
			{
				// The handler checks the element's current binding at click time, so after the
				// element is bound again only the new command runs, although the handlers added by
				// earlier calls stay attached.
				menuItem.Click += (s, e) => { if (Ligado(s) == command) command.Execute(s); };
				// The initial check is on when there is no bar or the bar is visible; OnIdle keeps
				// it in step afterward.
				if (command == ExibirBarraStatusCommand) menuItem.Checked = StatusBar == null || StatusBar.Visible;
				if (command == ExibirBarraFerramentasCommand) menuItem.Checked = ToolBar == null || ToolBar.Visible;
			}
			else if (controle is Label && command == AlteracaoConsultaCommand)
			{
				// A label bound to AlteracaoConsultaCommand is given to its DataForm as AcaoLabel
				// and gets no click handler.
				DataForm form = controle.FindForm() as DataForm;
				if (form != null) form.AcaoLabel = (Label)controle;
			}
			else if (controle != null)
			{
				controle.Click += (s, e) => { if (Ligado(s) == command) command.Execute(s); };
			}
		}

		/// <summary>
		/// Binds the items of the list's configuration menu (WKGrid.AdicionaMenuConfiguracao): each
		/// one shows or hides its column, and is disabled when there is no grid.
		/// </summary>
		public void SetCommandsGrid(Menu.MenuItemCollection menuItems)
		{
			// The enabled state is taken when this is called; OnIdle does not refresh these items.
			foreach (MenuItem item in menuItems) item.Enabled = Grid != null;
		}

		/// <summary>
		/// Linear search that returns the first command bound to the element, or null when it is
		/// unbound.
		/// </summary>
		Command Ligado(object elemento)
		{
			foreach (KeyValuePair<object, Command> l in ligacoes)
				if (l.Key == elemento) return l.Value;
			return null;
		}

		void OnButtonClick(object sender, ToolBarButtonClickEventArgs e)
		{
			// ToolBarButton is not a Control and gets no Click handler in SetCommand, so toolbar
			// buttons run through the toolbar's ButtonClick.
			Command comando = Ligado(e.Button);
			if (comando != null) comando.Execute(e.Button);
		}

		/// <summary>On idle, each command with a state enables or disables its items.</summary>
		void OnIdle(object sender, EventArgs e)
		{
			if (ocioso) return;
			ocioso = true;
			try
			{
				Dictionary<Command, bool> estados = new Dictionary<Command, bool>();
				// Iterating a copy keeps the loop valid if a GetEnabled call changes the bindings.
				foreach (KeyValuePair<object, Command> l in ligacoes.ToArray())
				{
					// A show-bar item stays checked while its bar is visible (with the screen shown).
					if (l.Key is MenuItem && l.Value == ExibirBarraStatusCommand && StatusBar != null) ((MenuItem)l.Key).Checked = StatusBar.Visible;
					if (l.Key is MenuItem && l.Value == ExibirBarraFerramentasCommand && ToolBar != null) ((MenuItem)l.Key).Checked = ToolBar.Visible;
					// Commands without an update state leave their items' Enabled as it is.
					if (!l.Value.TemAtualizacao) continue;
					bool habilitado;
					// The cache makes GetEnabled run once per command per pass; for example,
					// Excluir bound to both a menu item and a toolbar button is evaluated once.
					if (!estados.TryGetValue(l.Value, out habilitado)) estados[l.Value] = habilitado = l.Value.GetEnabled();
					// MenuItem and ToolBarButton are not Controls, which is why each type is set
					// separately.
					if (l.Key is MenuItem) ((MenuItem)l.Key).Enabled = habilitado;
					else if (l.Key is ToolBarButton) ((ToolBarButton)l.Key).Enabled = habilitado;
					else if (l.Key is Control) ((Control)l.Key).Enabled = habilitado;
				}
			}
			finally
			{
				ocioso = false;
			}
		}

		RegistroEditor Editor
		{
			get
			{
				// The grid's editor takes precedence over the form's.
				if (Grid != null && Grid.Editor != null) return Grid.Editor;
				DataForm form = Form as DataForm;
				return form != null ? form.Editor : null;
			}
		}

		Form Form
		{
			get
			{
				// Uses the first of Grid, StatusBar and ToolBar that is set; with none set, it
				// falls back to the main form of RadarWinApp.Current, or null when there is no
				// current app.
				Control c = (Control)Grid ?? (Control)StatusBar ?? ToolBar;
				return c != null ? c.FindForm() : RadarWinApp.Current != null ? RadarWinApp.Current.MainForm : null;
			}
		}

		static void Alterna(Control barra, object item)
		{
			if (barra == null) return;
			barra.Visible = !barra.Visible;
			MenuItem menuItem = item as MenuItem;
			if (menuItem != null) menuItem.Checked = barra.Visible;
		}

		TextBoxBase Foco()
		{
			Control c = Form;
			while (c is ContainerControl && ((ContainerControl)c).ActiveControl != null) c = ((ContainerControl)c).ActiveControl;
			return c as TextBoxBase;
		}

		void SemAjuda(object item)
		{
			MessageBox.Show(Form, "A ajuda não está instalada.", "Ajuda", MessageBoxButtons.OK, MessageBoxIcon.Information);
		}

		/// <summary>Picks another company from the data root and opens it.</summary>
		void AbreEmpresa(object item)
		{
			// The using block disposes the dialog together with the list and button added to it.
			using (Form escolha = new Form { Text = "Abrir Empresa", Width = 320, Height = 300, StartPosition = FormStartPosition.CenterParent, FormBorderStyle = FormBorderStyle.FixedDialog, MinimizeBox = false, MaximizeBox = false })
			{
				ListBox lista = new ListBox { Dock = DockStyle.Fill };
				lista.Items.AddRange(Dados.GetEmpresas());
				Button ok = new Button { Text = "OK", Dock = DockStyle.Bottom, DialogResult = DialogResult.OK };
				// Setting DialogResult closes the modal dialog, so a double-click acts like OK.
				lista.DoubleClick += (s, e) => escolha.DialogResult = DialogResult.OK;
				escolha.Controls.Add(lista);
				escolha.Controls.Add(ok);
				escolha.AcceptButton = ok;
				// OK with nothing selected opens nothing.
				if (escolha.ShowDialog(Form) == DialogResult.OK && lista.SelectedItem != null)
					RadarWinApp.Current.AbreEmpresa((string)lista.SelectedItem);
			}
		}

		/// <summary>Prints the grid's lines, with the headers, in a print preview.</summary>
		void Imprime()
		{
			// The grid text is split into lines here, and tabs are widened to three spaces when
			// each line is drawn.
			string[] linhas = Grid.GetTexto(true).Split(new[] { Environment.NewLine }, StringSplitOptions.None);
			int proxima = 0;
			using (PrintDocument documento = new PrintDocument())
			using (PrintPreviewDialog previa = new PrintPreviewDialog { Document = documento })
			using (Font fonte = new Font(FontFamily.GenericMonospace, 9))
			{
				// Resetting at BeginPrint makes printing again from the preview start from the
				// first line.
				documento.BeginPrint += (s, e) => proxima = 0;
				documento.PrintPage += (s, e) =>
				{
					float y = e.MarginBounds.Top;
					// Each page takes lines while a full line height still fits above the bottom
					// margin, and HasMorePages asks for another page while lines remain.
					while (proxima < linhas.Length && y + fonte.Height <= e.MarginBounds.Bottom)
					{
						e.Graphics.DrawString(linhas[proxima++].Replace("\t", "   "), fonte, Brushes.Black, e.MarginBounds.Left, y);
						y += fonte.Height;
					}
					e.HasMorePages = proxima < linhas.Length;
				};
				previa.ShowDialog(Form);
			}
		}

		protected override void Dispose(bool disposing)
		{
			// Without this, the static Idle event would keep the disposed component alive and keep
			// calling OnIdle.
			if (disposing) Application.Idle -= OnIdle;
			base.Dispose(disposing);
		}

		/// <summary>
		/// Empty implementations that let designer-generated code bracket initialization.
		/// </summary>
		void ISupportInitialize.BeginInit() { }

		void ISupportInitialize.EndInit() { }
	}
}
