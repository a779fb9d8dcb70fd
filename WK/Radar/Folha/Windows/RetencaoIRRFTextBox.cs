/*
 * Supplies the RegistroTextBox overrides for an IRRF withholding field: Le reads the withholding
 * for a code from the open company, and Descricao gives its description.
 */
using WK.Radar.Folha.Biz;
using WK.Radar.Folha.Objetos;
using WK.Radar.Windows;

namespace WK.Radar.Folha.Windows
{
	public class RetencaoIRRFTextBox : RegistroTextBox
	{
		/// <summary>The withholding for the typed code; setting null clears the field.</summary>
		public RetencaoIRRF RetencaoSelecionada
		{
			get { return (RetencaoIRRF)RegistroSelecionado; }
			set { IdRegistroSelecionado = value == null ? 0u : value.Codigo; }
		}

		protected override object Le(uint codigo)
		{
			// Codes above 65535, such as 70000, return null without reaching the Biz.
			return codigo > ushort.MaxValue ? null : new RetencaoIRRFBiz(RadarInstance.EmpresaAtual).Le((ushort)codigo);
		}

		protected override string Descricao(object registro)
		{
			return ((RetencaoIRRF)registro).Descricao;
		}
	}
}
