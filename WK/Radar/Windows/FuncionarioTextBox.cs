using System.Linq;
using WK.Radar.Biz;
using WK.Radar.Objetos;

namespace WK.Radar.Windows
{
	/// <summary>
	/// Campo do código do empregado, com o nome dele em DescricaoLabel; RegistroChanged avisa quando
	/// o empregado escolhido muda. Sem ExibirDemitidos, um demitido não é aceito; com FilialTextBox,
	/// só os da filial escolhida nela. Com a seleção múltipla ativa, aceita vários códigos separados
	/// por vírgula (ObjetosSelecionados).
	/// </summary>
	public class FuncionarioTextBox : SelecaoRegistrosTextBox
	{
		public bool ExibirDemitidos { get; set; }

		public FilialTextBox FilialTextBox { get; set; }

		/// <summary>O empregado, quando um só está escolhido.</summary>
		public Funcionario FuncionarioSelecionado
		{
			get { return (Funcionario)RegistroSelecionado; }
		}

		public FuncionarioSimplificado FuncionarioSimplificadoSelecionado
		{
			get { return FuncionarioSelecionado; }
		}

		/// <summary>O Id do empregado escolhido (0: nenhum); dado um Id, mostra o código dele.</summary>
		public uint IdFuncionario
		{
			get { return FuncionarioSelecionado != null ? FuncionarioSelecionado.Id : 0; }
			set
			{
				Funcionario funcionario = value == 0 || !RadarInstance.TemEmpresaAberta ? null : new FuncionarioBiz(RadarInstance.EmpresaAtual).Le(value);
				Text = funcionario == null ? "" : funcionario.Codigo.ToString();
			}
		}

		protected override object Le(string codigo)
		{
			return new FuncionarioBiz(RadarInstance.EmpresaAtual).Busca((IRegraFiltroFuncionario)null).FirstOrDefault(f => f.Codigo.ToString() == codigo.TrimStart('0')
				&& (ExibirDemitidos || !f.EstaDemitido())
				&& (FilialTextBox == null || FilialTextBox.FilialSelecionada == null || f.IdFilial == FilialTextBox.FilialSelecionada.Id));
		}

		protected override string Descricao(object registro)
		{
			return ((Funcionario)registro).Nome;
		}

		protected override string Codigo(object registro)
		{
			return ((Funcionario)registro).Codigo.ToString();
		}
	}
}
