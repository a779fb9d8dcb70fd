namespace WK.Windows.Forms
{
	/// <summary>
	/// Competence field, "MM/yyyy"; when empty it shows "00/0000" and Competencia gives MinValue.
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
