namespace WK.Radar.Folha.Windows.FuncionarioUserControl
{
	/// <summary>Para que os dependentes da lista contam.</summary>
	public enum TipoDependente
	{
		/// <summary>Dependentes para o imposto de renda recolhido em DARF.</summary>
		DARF
	}
}
