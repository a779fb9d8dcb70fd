using WK.Radar.Folha.Biz;
using WK.Radar.Folha.Objetos;
using WK.Radar.Objetos;

namespace WK.Radar.Windows
{
	/// <summary>
	/// Code of one of the company's events (rubricas), with its description in DescricaoLabel. With
	/// multiple selection on, it accepts several codes separated by commas.
	/// </summary>
	public class EventoTextBox : SelecaoRegistrosTextBox
	{
		/// <summary>The accepted event types; none means all.</summary>
		public TipoEvento[] TiposEvento { get; set; }

		public EventoBiz EventoBiz
		{
			get { return new EventoBiz(RadarInstance.EmpresaAtual); }
		}

		/// <summary>Set only when a single event is chosen.</summary>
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
