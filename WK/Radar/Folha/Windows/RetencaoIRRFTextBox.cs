using WK.Radar.Folha.Biz;
using WK.Radar.Folha.Objetos;
using WK.Radar.Windows;

namespace WK.Radar.Folha.Windows
{
	/// <summary>Campo do código de retenção do imposto de renda.</summary>
	public class RetencaoIRRFTextBox : RegistroTextBox
	{
		/// <summary>A retenção do código digitado; null limpa o campo.</summary>
		public RetencaoIRRF RetencaoSelecionada
		{
			get { return (RetencaoIRRF)RegistroSelecionado; }
			set { IdRegistroSelecionado = value == null ? 0u : value.Codigo; }
		}

		protected override object Le(uint codigo)
		{
			return codigo > ushort.MaxValue ? null : new RetencaoIRRFBiz(RadarInstance.EmpresaAtual).Le((ushort)codigo);
		}

		protected override string Descricao(object registro)
		{
			return ((RetencaoIRRF)registro).Descricao;
		}
	}
}
