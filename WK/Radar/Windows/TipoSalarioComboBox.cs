using System;
using System.Linq;
using System.Windows.Forms;
using WK.Radar.Objetos;

namespace WK.Radar.Windows
{
	/// <summary>
	/// Escolha do tipo de salário pela descrição, sem as descrições do Filtro.
	/// </summary>
	public class TipoSalarioComboBox : ComboBox
	{
		TipoSalario[] tipos = new TipoSalario[0];

		public TipoSalarioComboBox()
		{
			Filtro = new string[0];
		}

		/// <summary>As descrições que não aparecem.</summary>
		public string[] Filtro
		{
			get { return filtro; }
			set
			{
				filtro = value ?? new string[0];
				tipos = ((TipoSalario[])Enum.GetValues(typeof(TipoSalario))).Where(t => !filtro.Contains(EnumHelper.GetDescricao(t))).ToArray();
				Items.Clear();
				foreach (TipoSalario tipo in tipos) Items.Add(EnumHelper.GetDescricao(tipo));
			}
		}

		string[] filtro;

		public TipoSalario TipoSalarioSelecionado
		{
			get { return SelectedIndex < 0 ? TipoSalario.Nenhum : tipos[SelectedIndex]; }
			set { SelectedIndex = Array.IndexOf(tipos, value); }
		}
	}
}
