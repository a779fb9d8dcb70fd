using System;
using WK.Radar.Data;
using WK.Radar.Folha.Biz;
using WK.Radar.Integracao.Radar;
using WK.Windows.Forms;

namespace WK.Radar.Windows
{
	/// <summary>
	/// Record editor of the system's screens, over the open company. Added, deleted and changed
	/// records go to the company's audit log (RadarLog).
	/// </summary>
	public class RadarRegistroEditor : RegistroEditor
	{
		/// <summary>The screen's status bar: the filter and the saving light.</summary>
		public new RadarStatusBar StatusBar
		{
			get { return base.StatusBar as RadarStatusBar; }
			set { base.StatusBar = value; }
		}

		/// <summary>Saving started (the bar's light turns yellow, if the screen wants it).</summary>
		protected virtual void OnIniciouGravacao()
		{
		}

		/// <summary>Announces the start of saving; at the end the light goes back to green.</summary>
		public override bool Grava(object tag)
		{
			OnIniciouGravacao();
			try
			{
				return base.Grava(tag);
			}
			finally
			{
				if (StatusBar != null) StatusBar.CorSemaforo = CorSemaforo.Verde;
			}
		}

		RadarDataFormRegistroEditor radarDataFormRegistroEditor;

		/// <summary>The process log of the editor's screen.</summary>
		public RadarDataFormRegistroEditor RadarDataFormRegistroEditor
		{
			get { return radarDataFormRegistroEditor ?? (radarDataFormRegistroEditor = new RadarDataFormRegistroEditor()); }
		}

		public void LogInclusao(int chave, RadarLog.TipoProcessoLog processo, string mensagem)
		{
			Log("Inclusão", chave, processo, mensagem);
		}

		public void LogExclusao(int chave, RadarLog.TipoProcessoLog processo, string mensagem)
		{
			Log("Exclusão", chave, processo, mensagem);
		}

		public void AlteracaoDe(int chave, RadarLog.TipoProcessoLog processo, string mensagem)
		{
			Log("Alteração de", chave, processo, mensagem);
		}

		public void AlteracaoPara(int chave, RadarLog.TipoProcessoLog processo, string mensagem)
		{
			Log("Alteração para", chave, processo, mensagem);
		}

		public void LogInclusao(int chave, TipoProcessoLog processo, string mensagem)
		{
			Log("Inclusão", chave, Processo(processo), mensagem);
		}

		public void LogExclusao(int chave, TipoProcessoLog processo, string mensagem)
		{
			Log("Exclusão", chave, Processo(processo), mensagem);
		}

		public void AlteracaoDe(int chave, TipoProcessoLog processo, string mensagem)
		{
			Log("Alteração de", chave, Processo(processo), mensagem);
		}

		public void AlteracaoPara(int chave, TipoProcessoLog processo, string mensagem)
		{
			Log("Alteração para", chave, Processo(processo), mensagem);
		}

		// Payroll processes have the same name in the log.
		static RadarLog.TipoProcessoLog Processo(TipoProcessoLog processo)
		{
			return (RadarLog.TipoProcessoLog)Enum.Parse(typeof(RadarLog.TipoProcessoLog), processo.ToString());
		}

		static void Log(string operacao, int chave, RadarLog.TipoProcessoLog processo, string mensagem)
		{
			if (!RadarInstance.TemEmpresaAberta) return;
			new Repositorio<RadarLog>(RadarInstance.EmpresaAtual).Grava(new RadarLog
			{
				Data = DateTime.Now, Operacao = operacao, Chave = chave, Processo = processo, Mensagem = mensagem
			});
		}
	}
}
