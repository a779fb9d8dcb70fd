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
	/// Filter of a list of records: the fields the screen adds, the full list (SetDataSource, kept
	/// up to date by AtualizaRegistros and ExcluiRegistro) and the filter screen (MontarForm).
	/// FiltrarCampos applies the filled fields and delivers the result in OnFiltrar.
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

		/// <summary>The company the filter was built for.</summary>
		public object EmpresaAtual { get; private set; }

		public event EventHandler<OnFiltrarEventArgs<T>> OnFiltrar;

		public CampoFiltro<T> AdicionaCampo(Expression<Func<T, object>> propriedade)
		{
			CampoFiltro<T> campo = new CampoFiltro<T>(propriedade);
			campos.Add(campo);
			return campo;
		}

		/// <summary>The full list the filter is applied to.</summary>
		public void SetDataSource(IEnumerable<T> registros)
		{
			lista = registros.ToList();
		}

		/// <summary>Applies the filled fields to the full list and raises OnFiltrar.</summary>
		public void FiltrarCampos()
		{
			IEnumerable<T> filtrada = lista;
			List<CampoFiltro<T>> filtrados = campos.Where(c => c.Filtrado).ToList();
			foreach (CampoFiltro<T> campo in filtrados) filtrada = campo.Filtra(this, filtrada);
			if (OnFiltrar != null) OnFiltrar(this, new OnFiltrarEventArgs<T>(filtrada.ToList(), filtrados));
		}

		/// <summary>
		/// The filter screen with the fields, by priority; Filtrar applies the filter.
		/// </summary>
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

		/// <summary>Replaces the record with the same key in the full list, or adds it.</summary>
		public void AtualizaRegistros<TChave>(Func<T, TChave> chave, T registro)
		{
			int indice = lista.FindIndex(r => Equals(chave(r), chave(registro)));
			if (indice == -1) lista.Add(registro); else lista[indice] = registro;
		}

		public void AtualizaRegistros<TChave>(Func<T, TChave> chave, T[] registros)
		{
			foreach (T registro in registros) AtualizaRegistros(chave, registro);
		}

		/// <summary>Removes the records with the same key from the full list.</summary>
		public void ExcluiRegistro<TChave>(Func<T, TChave> chave, T registro)
		{
			lista.RemoveAll(r => Equals(chave(r), chave(registro)));
		}
	}
}
