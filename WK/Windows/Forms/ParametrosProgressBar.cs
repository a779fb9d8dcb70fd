namespace WK.Windows.Forms
{
	/// <summary>Como a barra de progresso acompanha o processo; aqui o processo corre sempre neste programa.</summary>
	public class ParametrosProgressBar
	{
		public bool ExecucaoRemota { get; set; }
	}
}
