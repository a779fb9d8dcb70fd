using System;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;
using System.Windows.Forms;
using WK.Windows.Filtro.Campos;
using WK.Windows.Filtro.Enums;
using WK.Windows.Filtro.Objetos;

namespace WK.Windows.Filtro
{
	/// <summary>
	/// Filtro de uma lista de registros: os campos que a tela acrescenta, a lista completa
	/// (SetDataSource, mantida por AtualizaRegistros e ExcluiRegistro) e a tela de filtro
	/// (MontarForm). FiltrarCampos aplica os campos preenchidos e entrega o resultado em OnFiltrar.
	/// </summary>
	public class FiltroHelper<T>
	{
		readonly List<CampoFiltro<T>> campos = new List<CampoFiltro<T>>();
		List<T> lista = new List<T>();

		public FiltroHelper(string nome, object empresa)
		{
			Nome = nome;
			EmpresaAtual = empresa;
		}

		public string Nome { get; private set; }

		/// <summary>A empresa para a qual o filtro foi montado.</summary>
		public object EmpresaAtual { get; private set; }

		public event EventHandler<OnFiltrarEventArgs<T>> OnFiltrar;

		public CampoFiltro<T> AdicionaCampo(Expression<Func<T, object>> propriedade)
		{
			CampoFiltro<T> campo = new CampoFiltro<T>(propriedade);
			campos.Add(campo);
			return campo;
		}

		/// <summary>A lista completa sobre a qual o filtro é aplicado.</summary>
		public void SetDataSource(IEnumerable<T> registros)
		{
			lista = registros.ToList();
		}

		/// <summary>Aplica os campos preenchidos à lista completa e dispara OnFiltrar.</summary>
		public void FiltrarCampos()
		{
			IEnumerable<T> filtrada = lista;
			List<CampoFiltro<T>> filtrados = campos.Where(c => c.Filtrado).ToList();
			foreach (CampoFiltro<T> campo in filtrados) filtrada = campo.Filtra(this, filtrada);
			if (OnFiltrar != null) OnFiltrar(this, new OnFiltrarEventArgs<T>(filtrada.ToList(), filtrados));
		}

		/// <summary>A tela de filtro com os campos, pela prioridade; Filtrar aplica o filtro.</summary>
		public Form MontarForm(string titulo, string diretorioAjuda, string chaveAjuda, TamanhoTelaFiltro tamanho)
		{
			List<CampoFiltro<T>> ordenados = campos.OrderBy(c => c.Prioridade).ToList();
			List<Control[]> controles = ordenados.Select(c => c.CriaControles()).ToList();
			FiltroForm form = new FiltroForm(titulo, diretorioAjuda, chaveAjuda, tamanho);
			for (int i = 0; i < ordenados.Count; i++) form.AdicionaLinha(ordenados[i].Descricao, controles[i]);
			form.Filtrar += (s, e) =>
			{
				for (int i = 0; i < ordenados.Count; i++) ordenados[i].LeValores(controles[i]);
				FiltrarCampos();
			};
			return form;
		}

		/// <summary>Troca na lista completa o registro de mesma chave, ou o acrescenta.</summary>
		public void AtualizaRegistros<TChave>(Func<T, TChave> chave, T registro)
		{
			int indice = lista.FindIndex(r => Equals(chave(r), chave(registro)));
			if (indice == -1) lista.Add(registro); else lista[indice] = registro;
		}

		public void AtualizaRegistros<TChave>(Func<T, TChave> chave, T[] registros)
		{
			foreach (T registro in registros) AtualizaRegistros(chave, registro);
		}

		/// <summary>Tira da lista completa os registros de mesma chave.</summary>
		public void ExcluiRegistro<TChave>(Func<T, TChave> chave, T registro)
		{
			lista.RemoveAll(r => Equals(chave(r), chave(registro)));
		}
	}
}
