/*
 * Accepts a municipality code and reads the municipality by Id from the data root; when a name is
 * shown, its state (UF) is also selected in EstadosComboBox if one is set.
 */
using WK.Radar.Data;
using WK.Radar.Objetos;

namespace WK.Radar.Windows
{
	/// <summary>Code of the municipality; its state is set in EstadosComboBox.</summary>
	public class MunicipioTextBox : RegistroTextBox
	{
		public EstadosComboBox EstadosComboBox { get; set; }

		public ushort IdMunicipio
		{
			get { return (ushort)IdRegistroSelecionado; }
			set { IdRegistroSelecionado = value; }
		}

		public Municipio MunicipioSelecionado
		{
			get { return (Municipio)RegistroSelecionado; }
		}

		protected override object Le(uint codigo)
		{
			return new Repositorio<Municipio>(Dados.Raiz, "Municipio").Le(m => m.Id == codigo);
		}

		protected override string Descricao(object registro)
		{
			// With no EstadosComboBox attached, only the name is returned.
			if (EstadosComboBox != null) EstadosComboBox.Selecionado = ((Municipio)registro).UF;
			return ((Municipio)registro).Nome;
		}
	}
}
