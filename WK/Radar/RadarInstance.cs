namespace WK.Radar
{
	/// <summary>
	/// State of the running program: the module and the open company.
	/// </summary>
	public static class RadarInstance
	{
		public static Modulo Modulo { get; set; }

		public static AbreEmpresaResult EmpresaAtual { get; private set; }

		public static bool TemEmpresaAberta
		{
			get { return EmpresaAtual != null; }
		}

		/// <summary>Raised after the company is opened and the main screen has been created.</summary>
		public static event EmpresaEventHandler InicializouEmpresa;

		public static event EmpresaEventHandler AbriuEmpresa;

		/// <summary>
		/// Makes the company the current one. The events are left to InicializaEmpresa, so that the
		/// editors created with the screen are already subscribed.
		/// </summary>
		public static void DefineEmpresa(AbreEmpresaResult empresa)
		{
			EmpresaAtual = empresa;
		}

		/// <summary>
		/// Stand-in: asks the financial system to settle the process's entries automatically (the
		/// process code). The financial system is not part of the program: there is nothing to settle.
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
