using System.Linq;
using WK.Radar.Folha.Biz;
using WK.Radar.Folha.Objetos;

namespace WK.Radar.Windows
{
	/// <summary>
	/// Code of the termination reason, with its description in DescricaoLabel; RegistroChanged tells
	/// when the chosen reason changes. The codes in FiltroMotivos are not accepted; with
	/// SomenteIndenizacao, only reasons that pay the notice period as indemnity. With multiple
	/// selection on, it accepts several codes separated by commas (ObjetosSelecionados).
	/// </summary>
	public class MotivoRescisaoTextBox : SelecaoRegistrosTextBox
	{
		public MotivoRescisaoTextBox()
		{
			FiltroMotivos = new ushort[0];
		}

		public bool SomenteIndenizacao { get; set; }

		/// <summary>Codes of the reasons that cannot be chosen.</summary>
		public ushort[] FiltroMotivos { get; set; }

		public MotivoRescisao MotivoRescisaoSelecionado
		{
			get { return (MotivoRescisao)RegistroSelecionado; }
		}

		/// <summary>The chosen reason's code (0: none); setting a code shows it.</summary>
		public ushort IdRegistroSelecionado
		{
			get { return MotivoRescisaoSelecionado != null ? MotivoRescisaoSelecionado.Codigo : (ushort)0; }
			set { Text = value == 0 ? string.Empty : value.ToString(); }
		}

		protected override object Le(string codigo)
		{
			return new MotivoRescisaoBiz().Busca().FirstOrDefault(m => m.Codigo.ToString() == codigo.TrimStart('0') && !FiltroMotivos.Contains(m.Codigo)
				&& (!SomenteIndenizacao || m.Verbas.Any(v => v.AvisoPrevioIndenizado)));
		}

		protected override string Descricao(object registro)
		{
			return ((MotivoRescisao)registro).Descricao;
		}

		protected override string Codigo(object registro)
		{
			return ((MotivoRescisao)registro).Codigo.ToString();
		}
	}
}
