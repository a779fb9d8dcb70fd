using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using WK.Radar.Biz;
using WK.Radar.Data;
using WK.Radar.Objetos;
using WK.Windows.Forms;
using WK.Windows.Forms.Validators;

namespace WK.Radar.Windows
{
	/// <summary>
	/// Lista de funcionários para marcar: os da empresa aberta que atendem o Filtro (Reload), ou
	/// os dados por SetFuncionarios. A marcação (Selecionados) fica guardada pelo Id e vale para
	/// os que a lista mostra.
	/// </summary>
	public class SelecaoFuncionariosControl : UserControl, ISupportInitialize
	{
		readonly CheckedListBox lista = new CheckedListBox();
		readonly HashSet<uint> marcados = new HashSet<uint>();
		FuncionarioSimplificado[] funcionarios = new FuncionarioSimplificado[0];
		int atualizando;

		public SelecaoFuncionariosControl()
		{
			lista.Dock = DockStyle.Fill;
			lista.CheckOnClick = true;
			lista.IntegralHeight = false;
			lista.ItemCheck += (s, e) =>
			{
				if (atualizando > 0) return;
				uint id = funcionarios[e.Index].Id;
				if (e.NewValue == CheckState.Checked) marcados.Add(id); else marcados.Remove(id);
			};
			Controls.Add(lista);
		}

		/// <summary>A regra dos funcionários listados por Reload; null: todos.</summary>
		public IRegraFiltroFuncionario Filtro { get; set; }

		/// <summary>Ao listar, todos começam marcados.</summary>
		public bool IniciarSelecionados { get; set; }

		public bool ExibirContextMenuDemitidos { get; set; }
		public bool UtilizaFiltroHistorico { get; set; }
		public bool MultiEmpresa { get; set; }
		public bool TreeFiliais { get; set; }

		/// <summary>Os funcionários listados.</summary>
		public FuncionarioSimplificado[] Funcionarios
		{
			get { return funcionarios; }
			set { SetFuncionarios(value); }
		}

		public void SetFuncionarios(FuncionarioSimplificado[] funcionarios)
		{
			this.funcionarios = funcionarios ?? new FuncionarioSimplificado[0];
			if (IniciarSelecionados) foreach (FuncionarioSimplificado f in this.funcionarios) marcados.Add(f.Id);
			Mostra();
		}

		/// <summary>Lista os funcionários da empresa aberta que atendem o filtro.</summary>
		public void Mostra(FuncionarioFiltro filtro)
		{
			Filtro = filtro;
			Reload();
		}

		public void Reload()
		{
			if (!RadarInstance.TemEmpresaAberta) return;
			SetFuncionarios(new FuncionarioBiz(RadarInstance.EmpresaAtual).Busca(Filtro).Select(f => new FuncionarioSimplificado(f)).ToArray());
		}

		/// <summary>Se a lista tem funcionários demitidos.</summary>
		public bool GridEstaExibindoDemitidos
		{
			get { return funcionarios.Any(f => f.EstaDemitido()); }
		}

		/// <summary>Os Ids marcados entre os listados.</summary>
		public uint[] Selecionados
		{
			get { return funcionarios.Where(f => marcados.Contains(f.Id)).Select(f => f.Id).ToArray(); }
			set
			{
				marcados.Clear();
				if (value != null) marcados.UnionWith(value);
				Mostra();
			}
		}

		public FuncionarioSimplificado[] FuncionariosSelecionados
		{
			get { return funcionarios.Where(f => marcados.Contains(f.Id)).ToArray(); }
		}

		/// <summary>Os marcados, também os de filiais inativas (que a validação recusa).</summary>
		public uint[] GetSelecionadosConsiderandoFiliaisInativas()
		{
			return Selecionados;
		}

		/// <summary>Marca ou desmarca os listados que atendem o filtro.</summary>
		public void Seleciona(FuncionarioFiltro filtro, bool selecionar)
		{
			HashSet<uint> atendem = new HashSet<uint>(new FuncionarioBiz(RadarInstance.EmpresaAtual).Busca(filtro).Select(f => f.Id));
			Seleciona(funcionarios.Where(f => atendem.Contains(f.Id)).Select(f => f.Id).ToArray(), selecionar);
		}

		public void Seleciona(uint id, bool selecionar)
		{
			Seleciona(new uint[] { id }, selecionar);
		}

		public void Seleciona(uint[] ids, bool selecionar)
		{
			if (selecionar) marcados.UnionWith(ids); else marcados.ExceptWith(ids);
			Mostra();
		}

		public void LimpaSelecionados()
		{
			marcados.Clear();
			Mostra();
		}

		/// <summary>
		/// Validação (CustomValidator): nenhum marcado pode estar numa filial inativa; a mensagem lista os
		/// que estão.
		/// </summary>
		public void ValidaFuncionariosEmFiliaisInativas(object sender, CustomValidationEventArgs e)
		{
			Repositorio<Filial> filiais = new Repositorio<Filial>(RadarInstance.EmpresaAtual);
			string[] inativos = FuncionariosSelecionados.Where(f => filiais.Le(fi => fi.Id == f.IdFilial && fi.Inativa) != null)
				.Select(f => f.Codigo + " - " + f.Nome).ToArray();
			e.IsValid = inativos.Length == 0;
			if (!e.IsValid) e.ErrorMessage = "Os " + Funcionario.DescricaoTelaPlural + " abaixo estão em filiais inativas:\n" + string.Join("\n", inativos);
		}

		public void BeginUpdate()
		{
			atualizando++;
			lista.BeginUpdate();
		}

		public void EndUpdate()
		{
			atualizando--;
			lista.EndUpdate();
			Mostra();
		}

		// Refaz a lista com a marcação guardada.
		void Mostra()
		{
			atualizando++;
			lista.BeginUpdate();
			lista.Items.Clear();
			foreach (FuncionarioSimplificado f in funcionarios) lista.Items.Add(f.Codigo + " - " + f.Nome, marcados.Contains(f.Id));
			lista.EndUpdate();
			atualizando--;
		}

		void ISupportInitialize.BeginInit() { }

		void ISupportInitialize.EndInit() { }
	}
}
