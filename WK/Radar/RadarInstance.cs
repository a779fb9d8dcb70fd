namespace WK.Radar
{
	/// <summary>
	/// Estado do programa em execução: o módulo e a empresa aberta.
	/// </summary>
	public static class RadarInstance
	{
		public static Modulo Modulo { get; set; }

		public static AbreEmpresaResult EmpresaAtual { get; private set; }

		public static bool TemEmpresaAberta
		{
			get { return EmpresaAtual != null; }
		}

		/// <summary>Disparado depois que a empresa é aberta e a tela principal foi criada.</summary>
		public static event EmpresaEventHandler InicializouEmpresa;

		public static event EmpresaEventHandler AbriuEmpresa;

		/// <summary>
		/// Torna a empresa a atual. Os eventos ficam para InicializaEmpresa, para que os editores
		/// criados com a tela já estejam inscritos.
		/// </summary>
		public static void DefineEmpresa(AbreEmpresaResult empresa)
		{
			EmpresaAtual = empresa;
		}

		/// <summary>
		/// Substituto: pede ao sistema financeiro a baixa automática dos lançamentos do processo
		/// (o código do processo). O sistema financeiro não faz parte do programa: não há o que baixar.
		/// </summary>
		public static void GeAutoBaixar(int processo)
		{
		}

		public static void InicializaEmpresa()
		{
			EmpresaEventArgs e = new EmpresaEventArgs(EmpresaAtual);
			if (InicializouEmpresa != null) InicializouEmpresa(null, e);
			if (AbriuEmpresa != null) AbriuEmpresa(null, e);
		}
	}
}
