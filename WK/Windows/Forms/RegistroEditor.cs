using System;
using System.ComponentModel;
using System.IO;
using System.Xml.Serialization;

namespace WK.Windows.Forms
{
	/// <summary>
	/// Edição de registros, comum a todas as telas: incluir (OnInclusao), mostrar os registros
	/// escolhidos (EditaRegistros), ler a tela (Recupera), gravar (Grava) e excluir (Exclui). A tela
	/// e o editor da parte fazem o resto nos eventos.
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

		/// <summary>O tipo criado na inclusão; por padrão o do atributo RegistroType.</summary>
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

		/// <summary>A lista que a grade mostra; sem outra, a do editor (List).</summary>
		public virtual object DataSource
		{
			get { return List; }
		}

		/// <summary>A lista do editor, para os editores que a guardam aqui.</summary>
		protected System.Collections.ArrayList List { get; } = new System.Collections.ArrayList();

		public RegistroCollection Selecionados { get; private set; }

		public bool EmInclusao { get; private set; }

		/// <summary>A barra de status da tela, que mostra o filtro aplicado à lista.</summary>
		public WKStatusBar StatusBar { get; set; }

		public virtual void OnInclusao()
		{
			object novo = Activator.CreateInstance(RegistroType);
			EmInclusao = true;
			Mostra(new object[] { novo });
		}

		/// <summary>Mostra para alteração os registros (os iniciais) da coleção.</summary>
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
		/// Mostra os registros para alteração; com limpaCampos, a tela limpa antes os seus campos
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

		/// <summary>Lê a tela para os registros editados.</summary>
		public void Recupera()
		{
			if (RecuperaRegistros != null) RecuperaRegistros(this, new RegistroEventArgs(Selecionados));
		}

		/// <summary>
		/// Grava os registros editados. Os tratadores de GravaRegistros podem trocar os registros
		/// pelos gravados; estes passam a ser os selecionados.
		/// </summary>
		public virtual bool Grava()
		{
			return Grava(null);
		}

		/// <summary>
		/// Grava os registros editados passando a tag aos tratadores (RegistroEventArgs.Tag). Se a
		/// gravação falha, ErroNaGravacao avisa a tela e o erro segue para quem chamou.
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

		/// <summary>Cópia completa do registro, para que a tela não altere o objeto da lista.</summary>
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
