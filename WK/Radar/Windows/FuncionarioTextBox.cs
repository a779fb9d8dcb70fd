using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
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
	public class FuncionarioTextBox : TextBox
	{
		bool selecaoMultipla;
		List<Funcionario> selecionados = new List<Funcionario>();

		public Label DescricaoLabel { get; set; }

		public bool ExibirDemitidos { get; set; }

		public FilialTextBox FilialTextBox { get; set; }

		/// <summary>O gênero do registro no aviso de código não encontrado.</summary>
		public bool GeneroMasculino { get; set; } = true;

		/// <summary>Só aceita dígitos (e, na seleção múltipla, os separadores).</summary>
		public bool Numerico { get; set; }

		public event EventHandler RegistroChanged;

		public void AtivaSelecaoMultipla()
		{
			selecaoMultipla = true;
		}

		/// <summary>Os empregados escolhidos; sem nenhum, a lista vazia.</summary>
		public IList ObjetosSelecionados
		{
			get { return selecionados; }
		}

		/// <summary>O empregado, quando um só está escolhido.</summary>
		public Funcionario FuncionarioSelecionado
		{
			get { return selecionados.Count == 1 ? selecionados[0] : null; }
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

		protected override void OnKeyPress(KeyPressEventArgs e)
		{
			if (Numerico && !char.IsControl(e.KeyChar) && !char.IsDigit(e.KeyChar) && !(selecaoMultipla && (e.KeyChar == ',' || e.KeyChar == ' ')))
				e.Handled = true;
			base.OnKeyPress(e);
		}

		// Lê os empregados dos códigos digitados; sem a seleção múltipla, só o primeiro conta.
		protected override void OnTextChanged(EventArgs e)
		{
			uint anterior = IdFuncionario;
			selecionados = new List<Funcionario>();
			List<string> descricoes = new List<string>();
			Funcionario[] funcionarios = RadarInstance.TemEmpresaAberta ? new FuncionarioBiz(RadarInstance.EmpresaAtual).Busca((IRegraFiltroFuncionario)null) : new Funcionario[0];
			foreach (string codigo in Text.Split(new char[] { ',', ';', ' ' }, StringSplitOptions.RemoveEmptyEntries))
			{
				Funcionario funcionario = funcionarios.FirstOrDefault(f => f.Codigo.ToString() == codigo.TrimStart('0')
					&& (ExibirDemitidos || !f.EstaDemitido())
					&& (FilialTextBox == null || FilialTextBox.FilialSelecionada == null || f.IdFilial == FilialTextBox.FilialSelecionada.Id));
				if (funcionario != null) selecionados.Add(funcionario);
				descricoes.Add(funcionario != null ? funcionario.Nome : codigo + (GeneroMasculino ? " não encontrado" : " não encontrada"));
				if (!selecaoMultipla) break;
			}
			if (DescricaoLabel != null) DescricaoLabel.Text = string.Join(", ", descricoes);
			base.OnTextChanged(e);
			if (IdFuncionario != anterior && RegistroChanged != null) RegistroChanged(this, EventArgs.Empty);
		}
	}
}
