namespace WK.Windows.Forms
{
	/// <summary>
	/// Campo da competência, "MM/yyyy"; vazio, mostra "00/0000" e Competencia dá MinValue.
	/// </summary>
	public class CompetenciaTextBox : DataTextBox
	{
		public CompetenciaTextBox()
		{
			Tipo = TipoDataTextBox.MesAno;
		}

		public Competencia Competencia
		{
			get { return new Competencia(MesAno); }
			set { MesAno = value.ParaMesAno(); }
		}
	}
}
