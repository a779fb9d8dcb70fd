using WK.Radar.Data;
using WK.Radar.Objetos;

namespace WK.Radar.Windows
{
	/// <summary>Campo do código da ocorrência SEFIP.</summary>
	public class OcorrenciaTextBox : RegistroTextBox
	{
		/// <summary>A ocorrência do código digitado; null limpa o campo.</summary>
		public OcorrenciaSefip OcorrenciaSelecionada
		{
			get { return (OcorrenciaSefip)RegistroSelecionado; }
			set { IdRegistroSelecionado = value == null ? 0u : value.Codigo; }
		}

		protected override object Le(uint codigo)
		{
			return new Repositorio<OcorrenciaSefip>(Dados.Raiz, "OcorrenciaSefip").Le(o => o.Codigo == codigo);
		}

		protected override string Descricao(object registro)
		{
			return ((OcorrenciaSefip)registro).Descricao;
		}
	}
}
