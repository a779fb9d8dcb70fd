// Substituto do tipo da grade comercial que as partes citam (ver README): só os valores usados.
namespace Syncfusion.Windows.Forms.Grid
{
	/// <summary>O alinhamento horizontal do texto na célula.</summary>
	public enum GridHorizontalAlignment
	{
		Left,
		Center,
		Right
	}
}
