using WK.Radar.Biz;
using WK.Radar.Folha.Objetos.DIRF;

namespace WK.Radar.Folha.Biz
{
	/// <summary>The company's health plan entries, by year and employee.</summary>
	public class LancamentoPlanoSaudeBiz : RadarBiz
	{
		public LancamentoPlanoSaudeBiz(AbreEmpresaResult empresa) : base(empresa) { }

		public LancamentoPlanoSaude[] Busca()
		{
			return Repositorio<LancamentoPlanoSaude>().Busca().ToArray();
		}

		/// <summary>Inserts (Id zero: gets a new Id) or updates the entry.</summary>
		public void Grava(ref LancamentoPlanoSaude lancamento)
		{
			Repositorio<LancamentoPlanoSaude>().Grava(lancamento);
		}

		/// <summary>Deletes all of the employee's entries in the year.</summary>
		public void Exclui(int ano, uint idFuncionario)
		{
			Repositorio<LancamentoPlanoSaude>().Exclui(l => l.Ano == ano && l.IdFuncionario == idFuncionario);
		}
	}
}
