/*
 * Resolves a typed code to the open company's Cargo record whose Id matches, and shows that
 * record's Descricao.
 */
using WK.Radar.Data;
using WK.Radar.Objetos;

namespace WK.Radar.Windows
{
	/// <summary>Code of one of the open company's Cargo records.</summary>
	public class CargoTextBox : RegistroTextBox
	{
		public ushort IdCargo
		{
			// Narrows the base's uint Id to ushort with an unchecked cast.
			get { return (ushort)IdRegistroSelecionado; }
			set { IdRegistroSelecionado = value; }
		}

		protected override object Le(uint codigo)
		{
			return new Repositorio<Cargo>(RadarInstance.EmpresaAtual).Le(c => c.Id == codigo);
		}

		protected override string Descricao(object registro)
		{
			return ((Cargo)registro).Descricao;
		}
	}
}
