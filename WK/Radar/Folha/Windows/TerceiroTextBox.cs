using WK.Radar.Folha.Biz;
using WK.Radar.Folha.Objetos;
using WK.Radar.Windows;

namespace WK.Radar.Folha.Windows
{
	/// <summary>
	/// Field for the third party's code (its Id), with its name in DescricaoLabel. Only accepts the
	/// third parties that pass Filtro.
	/// </summary>
	public class TerceiroTextBox : RegistroTextBox
	{
		public TerceiroFiltro Filtro { get; } = new TerceiroFiltro();

		protected override object Le(uint codigo)
		{
			TerceiroBase terceiro = new TerceiroBiz(RadarInstance.EmpresaAtual).Le(codigo);
			return terceiro != null && Filtro.Atende(terceiro) ? terceiro : null;
		}

		protected override string Descricao(object registro)
		{
			return ((TerceiroBase)registro).Nome;
		}
	}
}
