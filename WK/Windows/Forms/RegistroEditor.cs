using System;
using System.ComponentModel;
using System.IO;
using System.Xml.Serialization;

namespace WK.Windows.Forms
{
	/// <summary>
	/// Record editing shared by all screens: insert (OnInclusao), show the chosen records
	/// (EditaRegistros), read the screen (Recupera), save (Grava) and delete (Exclui). The screen
	/// and the part's editor do the rest in the events.
	/// </summary>
	public class RegistroEditor : Component
	{
		Type registroType;

		public RegistroEditor()
		{
			Selecionados = new RegistroCollection();
		}

		public event RegistroEventHandler MostraRegistros;
		public event RegistroEventHandler RecuperaRegistros;
		public event RegistroEventHandler GravaRegistros;
		public event RegistroEventHandler RegistrosGravados;
		public event RegistroEventHandler ExcluiRegistros;
		public event RegistroEventHandler RegistrosExcluidos;

		/// <summary>
		/// The type created on inclusion; by default the one in the RegistroType attribute.
		/// </summary>
		public Type RegistroType
		{
			get
			{
				if (registroType == null)
				{
					RegistroTypeAttribute atributo = (RegistroTypeAttribute)Attribute.GetCustomAttribute(GetType(), typeof(RegistroTypeAttribute));
					if (atributo != null) registroType = atributo.Tipo;
				}
				return registroType;
			}
			set { registroType = value; }
		}

		/// <summary>
		/// The list the grid shows; without another one, the editor's own (List).
		/// </summary>
		public virtual object DataSource
		{
			get { return List; }
		}

		/// <summary>The editor's list, for the editors that keep it here.</summary>
		protected System.Collections.ArrayList List { get; } = new System.Collections.ArrayList();

		public RegistroCollection Selecionados { get; private set; }

		public bool EmInclusao { get; private set; }

		/// <summary>The screen's status bar, which shows the filter applied to the list.</summary>
		public WKStatusBar StatusBar { get; set; }

		public virtual void OnInclusao()
		{
			object novo = Activator.CreateInstance(RegistroType);
			EmInclusao = true;
			Mostra(new object[] { novo });
		}

		/// <summary>Shows the collection's records (the initial ones) for change.</summary>
		public void EditaRegistros(RegistroCollection registros, bool limpaCampos)
		{
			EditaRegistros(registros.GetIniciais(), limpaCampos);
		}

		public void EditaRegistros(params object[] registros)
		{
			EmInclusao = false;
			Mostra(registros);
		}

		/// <summary>
		/// Shows the records for change; with limpaCampos, the screen first clears its fields
		/// (LimpandoCampos).
		/// </summary>
		public void EditaRegistros(object[] registros, bool limpaCampos)
		{
			if (limpaCampos && LimpandoCampos != null) LimpandoCampos(this, EventArgs.Empty);
			EditaRegistros(registros);
		}

		public event EventHandler LimpandoCampos;

		void Mostra(object[] registros)
		{
			Selecionados = new RegistroCollection();
			foreach (object registro in registros) Selecionados.Add(new Registro(registro, Copia(registro)));
			if (MostraRegistros != null) MostraRegistros(this, new RegistroEventArgs(Selecionados));
		}

		/// <summary>Reads the screen into the edited records.</summary>
		public void Recupera()
		{
			if (RecuperaRegistros != null) RecuperaRegistros(this, new RegistroEventArgs(Selecionados));
		}

		/// <summary>
		/// Saves the edited records. The GravaRegistros handlers may replace the records with the
		/// saved ones; these become the selected ones.
		/// </summary>
		public virtual bool Grava()
		{
			return Grava(null);
		}

		/// <summary>
		/// Saves the edited records, passing the tag to the handlers (RegistroEventArgs.Tag). If
		/// saving fails, ErroNaGravacao tells the screen and the error goes on to the caller.
		/// </summary>
		public virtual bool Grava(object tag)
		{
			RegistroEventArgs e = new RegistroEventArgs(Selecionados) { Tag = tag };
			try
			{
				if (GravaRegistros != null) GravaRegistros(this, e);
			}
			catch (Exception ex)
			{
				if (ErroNaGravacao != null) ErroNaGravacao(this, new RegistroExceptionEventArgs(Selecionados, ex) { Tag = tag });
				throw;
			}
			if (RegistrosGravados != null) RegistrosGravados(this, e);
			EmInclusao = false;
			Selecionados = new RegistroCollection();
			foreach (object gravado in e.Registros.GetEditados()) if (gravado != null) Selecionados.Add(new Registro(gravado, Copia(gravado)));
			return true;
		}

		public event RegistroExceptionEventHandler ErroNaGravacao;

		public virtual bool Exclui()
		{
			if (EmInclusao || Selecionados.Count == 0) return false;
			RegistroEventArgs e = new RegistroEventArgs(Selecionados);
			if (ExcluiRegistros != null) ExcluiRegistros(this, e);
			if (RegistrosExcluidos != null) RegistrosExcluidos(this, e);
			OnInclusao();
			return true;
		}

		/// <summary>
		/// Deep copy of the record, so that the screen does not change the list's object.
		/// </summary>
		internal static object Copia(object registro)
		{
			XmlSerializer xs = new XmlSerializer(registro.GetType());
			using (MemoryStream ms = new MemoryStream())
			{
				xs.Serialize(ms, registro);
				ms.Position = 0;
				return xs.Deserialize(ms);
			}
		}
	}
}
