/*
 * Declares two delegate types, each receiving one args object: FolhaFuncionarioEventArgs or
 * ParametroProcessadoEventArgs.
 */
#region Using Directives
using System.Windows.Forms; 
#endregion
namespace FPCompVal
{
    #region FolhaFuncionarioEventHandler
    public delegate void FolhaFuncionarioEventHandler(FolhaFuncionarioEventArgs args);
    #endregion

    #region ParametroProcessadoEventHandler
    public delegate void ParametroProcessadoEventHandler(ParametroProcessadoEventArgs args);
    #endregion
}
