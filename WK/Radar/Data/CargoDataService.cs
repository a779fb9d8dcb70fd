using WK.Radar.Objetos;

namespace WK.Radar.Data
{
	public class CargoDataService
	{
		public static readonly CargoDataService Instance = new CargoDataService();

		/// <summary>O cargo do Id, ou null.</summary>
		public Cargo Le(AbreEmpresaResult empresa, ushort id)
		{
			return new Repositorio<Cargo>(empresa).Le(c => c.Id == id);
		}
	}
}
