/*
 * Looks SEFIP categories up in the CategoriaSefip table under Dados.Raiz, not in the open company,
 * matching on Codigo.
 */
using WK.Radar.Data;
using WK.Radar.Objetos;

namespace WK.Radar.Windows
{
	/// <summary>Code of the worker's SEFIP category.</summary>
	public class CategoriaTextBox : RegistroTextBox
	{
		public bool ConsideraTratamentoDomestico { get; set; }

		public bool SomenteDomestico { get; set; }

		public CategoriaSefip CategoriaSelecionada
		{
			// Casts whatever record the base selected; null when none matched.
			get { return (CategoriaSefip)RegistroSelecionado; }
		}

		protected override object Le(uint codigo)
		{
			return new Repositorio<CategoriaSefip>(Dados.Raiz, "CategoriaSefip").Le(c => c.Codigo == codigo);
		}

		protected override string Descricao(object registro)
		{
			return ((CategoriaSefip)registro).Descricao;
		}
	}
}
