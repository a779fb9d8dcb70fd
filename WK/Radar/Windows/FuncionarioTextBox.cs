using System.Linq;
using WK.Radar.Biz;
using WK.Radar.Objetos;

namespace WK.Radar.Windows
{
	/// <summary>
	/// Code of the employee, with the name in DescricaoLabel; RegistroChanged tells when the chosen
	/// employee changes. Without ExibirDemitidos a dismissed employee is not accepted; with
	/// FilialTextBox, only those of the branch chosen there. With multiple selection on, it accepts
	/// several codes separated by commas (ObjetosSelecionados).
	/// </summary>
	public class FuncionarioTextBox : SelecaoRegistrosTextBox
	{
		public bool ExibirDemitidos { get; set; }

		public FilialTextBox FilialTextBox { get; set; }

		/// <summary>Set only when a single employee is chosen.</summary>
		public Funcionario FuncionarioSelecionado
		{
			get { return (Funcionario)RegistroSelecionado; }
		}

		public FuncionarioSimplificado FuncionarioSimplificadoSelecionado
		{
			get { return FuncionarioSelecionado; }
		}

		/// <summary>The chosen employee's Id (0: none); setting an Id shows its code.</summary>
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
