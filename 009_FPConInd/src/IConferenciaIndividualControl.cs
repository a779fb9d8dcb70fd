/*
 * Declares the grid, buttons, data control and editor that an implementing control must expose.
 */
#region

using System.Windows.Forms;
using WK.Windows.Forms;

#endregion

namespace FPConInd
{
    internal interface IConferenciaIndividualControl
    {
        WKGrid Grid { get; }
        Button AcceptButton { get; }
        Button CancelButton { get; }
        Control DataControl { get; }
        /// <summary>
        /// Only member with a setter, so callers can replace the editor.
        /// </summary>
        RegistroEditor Editor { get; set; }
    }
}
