/*
 * Parameterless notification raised after a dependent amount list changes.
 */
namespace FPLancPS
{
  public delegate void AtualizouRegistro();
}
