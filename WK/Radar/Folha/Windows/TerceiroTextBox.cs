using WK.Radar.Folha.Biz;
using WK.Radar.Folha.Objetos;
using WK.Radar.Windows;

namespace WK.Radar.Folha.Windows
{
	/// <summary>
	/// Campo do código (o Id) do terceiro, com o nome dele em DescricaoLabel. Só aceita os terceiros
	/// que passam no Filtro.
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
