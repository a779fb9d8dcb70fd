/*
 * Accepts a ledger account Id from the current company; IdConta exposes the base's selected id and
 * ContaSelecionada the record.
 */
using WK.Radar.Data;
using WK.Radar.Objetos;

namespace WK.Radar.Windows
{
	/// <summary>Code of the ledger account; only accounts that pass Filtro are accepted.</summary>
	public class PlanoContabilTextBox : RegistroTextBox
	{
		public ContaFiltro Filtro { get; } = new ContaFiltro();

		public uint IdConta
		{
			get { return IdRegistroSelecionado; }
			set { IdRegistroSelecionado = value; }
		}

		public Conta ContaSelecionada
		{
			get { return (Conta)RegistroSelecionado; }
		}

		protected override object Le(uint codigo)
		{
			// An account that exists but fails Filtro.Atende reads as not found, just like a
			// missing code.
			return new Repositorio<Conta>(RadarInstance.EmpresaAtual).Le(c => c.Id == codigo && Filtro.Atende(c));
		}

		protected override string Descricao(object registro)
		{
			return ((Conta)registro).Nome;
		}
	}
}
