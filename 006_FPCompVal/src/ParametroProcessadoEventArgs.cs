/*
 * Carries no event data beyond what EventArgs itself holds.
 */
#region Using Directives
using System;
#endregion
namespace FPCompVal
{
    public class ParametroProcessadoEventArgs : EventArgs
    {
    }
}
