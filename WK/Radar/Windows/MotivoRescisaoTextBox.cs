using System.Linq;
using WK.Radar.Folha.Biz;
using WK.Radar.Folha.Objetos;

namespace WK.Radar.Windows
{
	/// <summary>
	/// Campo do código do motivo de rescisão, com a descrição em DescricaoLabel; RegistroChanged avisa
	/// quando o motivo escolhido muda. Os códigos de FiltroMotivos não são aceitos; com
	/// SomenteIndenizacao, só os motivos que indenizam o aviso prévio. Com a seleção múltipla ativa,
	/// aceita vários códigos separados por vírgula (ObjetosSelecionados).
	/// </summary>
	public class MotivoRescisaoTextBox : SelecaoRegistrosTextBox
	{
		public MotivoRescisaoTextBox()
		{
			FiltroMotivos = new ushort[0];
		}

		public bool SomenteIndenizacao { get; set; }

		/// <summary>Os códigos dos motivos que não podem ser escolhidos.</summary>
		public ushort[] FiltroMotivos { get; set; }

		public MotivoRescisao MotivoRescisaoSelecionado
		{
			get { return (MotivoRescisao)RegistroSelecionado; }
		}

		/// <summary>O código do motivo escolhido (0: nenhum); dado um código, mostra-o.</summary>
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
