using System;
using System.Collections;
using WK.Radar;
using WK.Radar.Biz;
using WK.Radar.Folha.Biz;
using WK.Radar.Folha.Objetos;
using WK.Radar.Windows;
using WK.Windows.Forms;

namespace FPFerias
{
	/// <summary>
	/// Base of the vacation screens' editors: the Biz objects of the open company, the grid's list
	/// and the worked day that the period assistant (PeriodoCalculoUserControl) looks for.
	/// </summary>
	public class FeriasRegistroEditor : RadarRegistroEditor
	{
		private FeriasBiz bizFerias;
		private FuncionarioBiz bizFuncionario;
		private FilialFolhaBiz bizFilial;
		private EventoBiz tabelaEventoBiz;

		public FeriasRegistroEditor()
		{
			GravaRegistros += OnGravaRegistros;
			RegistrosGravados += OnRegistrosGravados;
			RadarInstance.InicializouEmpresa += OnInicializouEmpresaBase;
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing)
			{
				GravaRegistros -= OnGravaRegistros;
				RegistrosGravados -= OnRegistrosGravados;
				RadarInstance.InicializouEmpresa -= OnInicializouEmpresaBase;
			}
			base.Dispose(disposing);
		}

		public FeriasBiz BizFerias
		{
			get { return bizFerias ?? (bizFerias = new FeriasBiz(RadarInstance.EmpresaAtual)); }
		}

		public FuncionarioBiz BizFuncionario
		{
			get { return bizFuncionario ?? (bizFuncionario = new FuncionarioBiz(RadarInstance.EmpresaAtual)); }
		}

		public FilialFolhaBiz BizFilial
		{
			get { return bizFilial ?? (bizFilial = new FilialFolhaBiz(RadarInstance.EmpresaAtual)); }
		}

		public EventoBiz TabelaEventoBiz
		{
			get { return tabelaEventoBiz ?? (tabelaEventoBiz = new EventoBiz(RadarInstance.EmpresaAtual)); }
		}

		/// <summary>The grid's list.</summary>
		public new IEnumerable DataSource
		{
			get { return List; }
		}

		// The Biz objects move to the open company before the screen's editor handles it.
		private void OnInicializouEmpresaBase(object sender, EmpresaEventArgs e)
		{
			if (bizFerias != null) bizFerias.Empresa = e.Empresa;
			if (bizFuncionario != null) bizFuncionario.Empresa = e.Empresa;
			if (bizFilial != null) bizFilial.Empresa = e.Empresa;
			if (tabelaEventoBiz != null) tabelaEventoBiz.Empresa = e.Empresa;
			OnInicializouEmpresa(sender, e);
		}

		protected virtual void OnInicializouEmpresa(object sender, EmpresaEventArgs e)
		{
		}

		protected virtual void OnGravaRegistros(object sender, RegistroEventArgs e)
		{
		}

		protected virtual void OnRegistrosGravados(object sender, RegistroEventArgs e)
		{
		}

		/// <summary>The worked day after the date (or, with anterior, the one before it).</summary>
		public virtual DateTime LocalizaDiaTrabalhado(DateTime dataRef, bool anterior)
		{
			return dataRef.AddDays(anterior ? -1 : 1);
		}

		public virtual bool EhDiaTrabalhado(DateTime dataRef)
		{
			return true;
		}

		/// <summary>
		/// What the save carries in and out: the progress handler and the calculation result.
		/// </summary>
		public class Tag
		{
			public Tag(WK.Remoting.RemoteEventHandler remoteEventHandler)
			{
				RemoteEventHandler = remoteEventHandler;
			}

			public WK.Remoting.RemoteEventHandler RemoteEventHandler { get; private set; }

			public ResultadoCalculo Resultado { get; set; }
		}
	}
}
