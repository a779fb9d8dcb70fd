/*
 * Base for processors. It holds the company and looks up cargo names.
 */
using WK.Radar;
using WK.Radar.Data;
using WK.Radar.Objetos;

namespace FPService.Servicos.Processadores {
	public class Processador {
		protected readonly AbreEmpresaResult empresa;

		public Processador(AbreEmpresaResult empresa) {
			this.empresa = empresa;
		}

		protected string LeCargo(ushort idCargo) {
			var cargo = CargoDataService.Instance.Le(empresa, idCargo);
			// An unknown cargo gives an empty string.
			return cargo == null ? "" : cargo.Descricao;
		}
	}
}
