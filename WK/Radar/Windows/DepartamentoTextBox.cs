using System;
using System.Collections;
using System.Collections.Generic;
using System.Windows.Forms;
using WK.Radar.Biz;
using WK.Radar.Objetos;

namespace WK.Radar.Windows
{
	/// <summary>
	/// Campo do código do departamento. Com a seleção múltipla ativa, aceita vários códigos
	/// separados por vírgula.
	/// </summary>
	public class DepartamentoTextBox : TextBox
	{
		bool selecaoMultipla;
		ArrayList selecionados = new ArrayList();

		public Label DescricaoLabel { get; set; }

		/// <summary>O gênero do registro no aviso de código não encontrado.</summary>
		public bool GeneroMasculino { get; set; } = true;

		/// <summary>O código digitado; zero deixa o campo em branco.</summary>
		public ushort IdDepartamento
		{
			get { return Conversao.ParaUshort(Text.Trim()); }
			set { Text = value == 0 ? string.Empty : value.ToString(); }
		}

		public DepartamentoBiz DepartamentoBiz
		{
			get { return new DepartamentoBiz(RadarInstance.EmpresaAtual); }
		}

		public void AtivaSelecaoMultipla()
		{
			selecaoMultipla = true;
		}

		/// <summary>Os departamentos escolhidos; sem nenhum, a lista vazia (nunca null).</summary>
		public IList ObjetosSelecionados
		{
			get { return selecionados; }
			set
			{
				List<string> codigos = new List<string>();
				foreach (Departamento departamento in value ?? new ArrayList()) codigos.Add(departamento.Id.ToString());
				Text = string.Join(", ", codigos);
			}
		}

		/// <summary>O departamento, quando um só está escolhido.</summary>
		public Departamento DepartamentoSelecionado
		{
			get { return selecionados.Count == 1 ? (Departamento)selecionados[0] : null; }
		}

		// Lê os departamentos dos códigos digitados (os desconhecidos ficam de fora); sem a
		// seleção múltipla, só o primeiro conta.
		protected override void OnTextChanged(EventArgs e)
		{
			selecionados = new ArrayList();
			foreach (string codigo in Text.Split(new char[] { ',', ';', ' ' }, StringSplitOptions.RemoveEmptyEntries))
			{
				ushort id;
				Departamento departamento = ushort.TryParse(codigo, out id) ? DepartamentoBiz.Le(id) : null;
				if (departamento != null) selecionados.Add(departamento);
				if (!selecaoMultipla) break;
			}
			if (DescricaoLabel != null)
			{
				DescricaoLabel.Text = DepartamentoSelecionado != null ? DepartamentoSelecionado.Descricao
					: Text.Trim().Length == 0 ? string.Empty : Text.Trim() + (GeneroMasculino ? " não encontrado" : " não encontrada");
			}
			base.OnTextChanged(e);
		}
	}
}
