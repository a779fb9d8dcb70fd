using WK.Radar.Data;
using WK.Radar.Objetos;

namespace WK.Radar.Windows
{
	/// <summary>Code of the SEFIP occurrence.</summary>
	public class OcorrenciaTextBox : RegistroTextBox
	{
		/// <summary>The occurrence of the typed code; setting null clears the field.</summary>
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
