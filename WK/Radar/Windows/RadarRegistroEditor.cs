using System;
using WK.Radar.Data;
using WK.Radar.Folha.Biz;
using WK.Radar.Integracao.Radar;
using WK.Windows.Forms;

namespace WK.Radar.Windows
{
	/// <summary>
	/// Editor de registros das telas do sistema, sobre a empresa aberta. Os registros incluídos,
	/// excluídos e alterados vão para o log de auditoria da empresa (RadarLog).
	/// </summary>
	public class RadarRegistroEditor : RegistroEditor
	{
		/// <summary>A barra de status da tela: o filtro e o semáforo da gravação.</summary>
		public new RadarStatusBar StatusBar
		{
			get { return base.StatusBar as RadarStatusBar; }
			set { base.StatusBar = value; }
		}

		/// <summary>A gravação começou (o semáforo da barra fica amarelo, se a tela quer).</summary>
		protected virtual void OnIniciouGravacao()
		{
		}

		/// <summary>Grava avisando o início; ao fim o semáforo volta ao verde.</summary>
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

		/// <summary>O log de processo da tela do editor.</summary>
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

		// Os processos da folha têm no log o mesmo nome.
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
