using WK.Radar.Biz;
using WK.Radar.Folha.Objetos.DIRF;

namespace WK.Radar.Folha.Biz
{
	/// <summary>Os lançamentos do plano de saúde da empresa, por ano e empregado.</summary>
	public class LancamentoPlanoSaudeBiz : RadarBiz
	{
		public LancamentoPlanoSaudeBiz(AbreEmpresaResult empresa) : base(empresa) { }

		public LancamentoPlanoSaude[] Busca()
		{
			return Repositorio<LancamentoPlanoSaude>().Busca().ToArray();
		}

		/// <summary>Inclui (Id zero: recebe um Id novo) ou altera o lançamento.</summary>
		public void Grava(ref LancamentoPlanoSaude lancamento)
		{
			Repositorio<LancamentoPlanoSaude>().Grava(lancamento);
		}

		/// <summary>Exclui todos os lançamentos do empregado no ano.</summary>
		public void Exclui(int ano, uint idFuncionario)
		{
			Repositorio<LancamentoPlanoSaude>().Exclui(l => l.Ano == ano && l.IdFuncionario == idFuncionario);
		}
	}
}
