namespace WK.Radar.Folha.Windows.FuncionarioUserControl
{
	/// <summary>What the list's dependents count for.</summary>
	public enum TipoDependente
	{
		/// <summary>Dependents for income tax paid through DARF.</summary>
		DARF
	}
}
