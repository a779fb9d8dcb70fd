using WK.Radar.Folha.Biz;
using WK.Radar.Folha.Objetos;
using WK.Radar.Objetos;

namespace WK.Radar.Windows
{
	/// <summary>
	/// Campo do código do evento (rubrica) da empresa, com a descrição em DescricaoLabel. Com a
	/// seleção múltipla ativa, aceita vários códigos separados por vírgula.
	/// </summary>
	public class EventoTextBox : SelecaoRegistrosTextBox
	{
		/// <summary>Os tipos de evento aceitos; nenhum: todos.</summary>
		public TipoEvento[] TiposEvento { get; set; }

		public EventoBiz EventoBiz
		{
			get { return new EventoBiz(RadarInstance.EmpresaAtual); }
		}

		/// <summary>O evento, quando um só está escolhido.</summary>
		public EventoSistema EventoSelecionado
		{
			get { return (EventoSistema)RegistroSelecionado; }
		}

		protected override object Le(string codigo)
		{
			ushort id;
			return ushort.TryParse(codigo, out id) ? EventoBiz.Le(id) : null;
		}

		protected override string Descricao(object registro)
		{
			return ((Evento)registro).Descricao;
		}

		protected override string Codigo(object registro)
		{
			return ((EventoSistema)registro).Id.ToString();
		}
	}
}
