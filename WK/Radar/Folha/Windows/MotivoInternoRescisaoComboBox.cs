using System;
using System.Linq;
using System.Windows.Forms;
using WK.Radar.Data;
using WK.Radar.Folha.Objetos;

namespace WK.Radar.Folha.Windows
{
	/// <summary>
	/// The termination's internal (company) reason: free text, offering the ones already used in
	/// terminations.
	/// </summary>
	public class MotivoInternoRescisaoComboBox : ComboBox
	{
		protected override void OnDropDown(EventArgs e)
		{
			if (RadarInstance.TemEmpresaAberta)
			{
				string texto = Text;
				Items.Clear();
				Items.AddRange(new Repositorio<Rescisao>(RadarInstance.EmpresaAtual).Busca().Select(r => r.MotivoInterno)
					.Where(m => !string.IsNullOrEmpty(m)).Distinct().OrderBy(m => m).ToArray());
				Text = texto;
			}
			base.OnDropDown(e);
		}
	}
}
