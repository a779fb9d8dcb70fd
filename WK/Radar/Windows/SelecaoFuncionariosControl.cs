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
	/// Employees to tick: those of the open company that meet Filtro (Reload), or those given by
	/// SetFuncionarios. The ticks (Selecionados) are kept by Id and apply to those the list shows.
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

		/// <summary>The rule for the employees Reload lists; null: all.</summary>
		public IRegraFiltroFuncionario Filtro { get; set; }

		/// <summary>When listed, all start ticked.</summary>
		public bool IniciarSelecionados { get; set; }

		public bool ExibirContextMenuDemitidos { get; set; }
		public bool UtilizaFiltroHistorico { get; set; }
		public bool MultiEmpresa { get; set; }
		public bool TreeFiliais { get; set; }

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

		/// <summary>Lists the open company's employees that meet the filter.</summary>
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

		public bool GridEstaExibindoDemitidos
		{
			get { return funcionarios.Any(f => f.EstaDemitido()); }
		}

		/// <summary>The ticked Ids among those listed.</summary>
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

		/// <summary>The ticked ones, also in inactive branches (which validation rejects).</summary>
		public uint[] GetSelecionadosConsiderandoFiliaisInativas()
		{
			return Selecionados;
		}

		/// <summary>Ticks or unticks the listed employees that meet the filter.</summary>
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
		/// Validation (CustomValidator): no ticked employee may be in an inactive branch; the message
		/// lists those that are.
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

		// Rebuilds the list with the kept ticks.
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
