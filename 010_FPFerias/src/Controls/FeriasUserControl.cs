using System;
using System.Linq;
using System.Windows.Forms;
using WK;
using WK.Radar;
using WK.Radar.Biz;
using WK.Radar.Folha.Biz;
using WK.Radar.Folha.Objetos;
using WK.Radar.Objetos;
using WK.Windows.Filtro.Objetos;
using WK.Windows.Forms;

namespace FPFerias.Controls
{
	/// <summary>
	/// Base of the vacation screens: wires the screen's handlers to the editor and company events,
	/// and holds the rules of the 13th salary advance in the vacation that both screens ask about.
	/// </summary>
	public class FeriasUserControl : DataUserControl
	{
		protected System.ComponentModel.IContainer components;
		private FeriasRegistroEditor editorLigado;

		/// <summary>The editor (the derived screen's) gets the screen's handlers on construction.</summary>
		public FeriasUserControl()
		{
			editorLigado = Editor;
			if (editorLigado != null)
			{
				editorLigado.MostraRegistros += OnMostraRegistros;
				editorLigado.RecuperaRegistros += OnRecuperaRegistros;
				editorLigado.RegistrosGravados += OnRegistrosGravados;
				editorLigado.RegistrosExcluidos += OnRegistrosExcluidos;
			}
			RadarInstance.InicializouEmpresa += OnInicializouEmpresa;
		}

		public virtual FeriasRegistroEditor Editor
		{
			get { return null; }
		}

		public virtual Label AcaoLabel
		{
			get { return null; }
		}

		public virtual Button AcceptButton
		{
			get { return null; }
		}

		public virtual Button CancelButton
		{
			get { return null; }
		}

		public virtual WKGrid Grid
		{
			get { return null; }
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing)
			{
				RadarInstance.InicializouEmpresa -= OnInicializouEmpresa;
				if (editorLigado != null)
				{
					editorLigado.MostraRegistros -= OnMostraRegistros;
					editorLigado.RecuperaRegistros -= OnRecuperaRegistros;
					editorLigado.RegistrosGravados -= OnRegistrosGravados;
					editorLigado.RegistrosExcluidos -= OnRegistrosExcluidos;
				}
				if (components != null) components.Dispose();
			}
			base.Dispose(disposing);
		}

		protected virtual void OnMostraRegistros(object sender, RegistroEventArgs e)
		{
		}

		protected virtual void OnRecuperaRegistros(object sender, RegistroEventArgs e)
		{
		}

		protected virtual void OnRegistrosGravados(object sender, RegistroEventArgs e)
		{
		}

		protected virtual void OnRegistrosExcluidos(object sender, RegistroEventArgs e)
		{
		}

		protected virtual void OnInicializouEmpresa(object sender, EmpresaEventArgs e)
		{
		}

		public virtual void filtroHelper_OnFiltrar(object sender, OnFiltrarEventArgs<FeriasColetivas> args)
		{
		}

		protected void OnSair(object sender, EventArgs e)
		{
			Application.Exit();
		}

		/// <summary>
		/// Whether to ask about the 13th salary advance in the vacation: the vacation starts outside
		/// January and December and some employees' union grants it in the agreement in force.
		/// </summary>
		protected bool DeveVerificarAdt13NoSindicato(DefinicaoPeriodoFerias ferias)
		{
			DateTime inicio = Inicio(ferias);
			if (inicio == DateTime.MinValue || inicio.Month == 1 || inicio.Month == 12) return false;
			return new SindicatoBiz(RadarInstance.EmpresaAtual).Busca(TipoSindicato.Empregado).OfType<SindicatoEmpregados>()
				.Any(s => GaranteAdiantamento(s, inicio));
		}

		/// <summary>
		/// The employee's union grants the advance, and it is not yet ticked in the vacation.
		/// </summary>
		protected bool FuncionarioComDireitoAdt13(DefinicaoPeriodoFerias ferias, Funcionario funcionario)
		{
			DateTime inicio = Inicio(ferias);
			if (funcionario == null || ferias.Adiantar13Salario) return false;
			SindicatoEmpregados sindicato = new SindicatoBiz(RadarInstance.EmpresaAtual).Le(funcionario.GetSindicato(inicio)) as SindicatoEmpregados;
			return sindicato != null && GaranteAdiantamento(sindicato, inicio);
		}

		private static bool GaranteAdiantamento(SindicatoEmpregados sindicato, DateTime data)
		{
			ConvencaoColetiva convencao = sindicato.GetConvencaoColetiva(data);
			return convencao != null && convencao.AdiantamentoDecimoTerceiroFerias;
		}

		private static DateTime Inicio(DefinicaoPeriodoFerias ferias)
		{
			return ferias.DataInicio != DateTime.MinValue ? ferias.DataInicio : ferias.DataInicioAbonoPecuniario;
		}
	}
}
