using WK.Radar.Biz;
using WK.Radar.Folha.Objetos;

namespace WK.Radar.Folha.Biz
{
	/// <summary>
	/// A estabilidade dos empregados na folha. Os tipos de estabilidade são os da EstabilidadeBiz; a
	/// que vem dos afastamentos é um substituto: o cadastro de empregados, que os lança, é outro
	/// programa, e não há estabilidade vinda deles.
	/// </summary>
	public class EstabilidadeFolhaBiz : EstabilidadeBiz
	{
		public EstabilidadeFolhaBiz(AbreEmpresaResult empresa) : base(empresa) { }

		/// <summary>
		/// As estabilidades que os afastamentos do empregado dão (acidente de trabalho, licença
		/// maternidade). Os afastamentos são lançados no cadastro de empregados, outro programa que não
		/// os grava nos dados da folha: não há estabilidade vinda deles.
		/// </summary>
		public EstabilidadeEmpregado[] GetEstabilidadesAfastamentos(FuncionarioFolhaInformacaoAdicional informacoes)
		{
			return new EstabilidadeEmpregado[0];
		}
	}
}
