using WK.Radar.Objetos;

namespace WK.Radar.Data
{
	public class CargoDataService
	{
		public static readonly CargoDataService Instance = new CargoDataService();

		/// <summary>The Cargo with the Id, or null.</summary>
		public Cargo Le(AbreEmpresaResult empresa, ushort id)
		{
			return new Repositorio<Cargo>(empresa).Le(c => c.Id == id);
		}
	}
}
