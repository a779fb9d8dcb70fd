using System;
using System.Windows.Forms;
using WK.Radar.Folha.Biz;
using WK.Radar.Folha.Objetos;
using WK.Windows.Forms;

namespace WK.Radar.Folha.Windows
{
	/// <summary>
	/// Campo do código do terceiro, com o nome dele em DescricaoLabel. Só aceita os terceiros que
	/// passam no Filtro.
	/// </summary>
	public class TerceiroTextBox : WKTextBox
	{
		public TerceiroFiltro Filtro { get; } = new TerceiroFiltro();

		public Label DescricaoLabel { get; set; }

		/// <summary>O gênero do registro no aviso de código não encontrado.</summary>
		public bool GeneroMasculino { get; set; } = true;

		protected override void OnTextChanged(EventArgs e)
		{
			uint id;
			TerceiroBase selecionado = null;
			if (RadarInstance.TemEmpresaAberta && uint.TryParse(Text.Trim(), out id))
			{
				TerceiroBase terceiro = new TerceiroBiz(RadarInstance.EmpresaAtual).Le(id);
				if (terceiro != null && Filtro.Atende(terceiro)) selecionado = terceiro;
			}
			if (DescricaoLabel != null)
			{
				DescricaoLabel.Text = selecionado != null ? selecionado.Nome
					: Text.Trim().Length == 0 ? string.Empty : Text.Trim() + (GeneroMasculino ? " não encontrado" : " não encontrada");
			}
			base.OnTextChanged(e);
		}
	}
}
