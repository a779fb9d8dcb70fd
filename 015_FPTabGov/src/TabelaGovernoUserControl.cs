/*
 * Base data control exposing an editor, an action label, accept and cancel buttons and a data
 * panel as virtual properties; every getter here returns null, so only subclasses that override
 * them supply real controls.
 */
using System.Windows.Forms;
using WK.Windows.Forms;


namespace FPTabGov
{
    public class TabelaGovernoUserControl : DataUserControl
    {
        public TabelaGovernoUserControl()
        {
        }

        /// <summary>
        /// Code reading any of these properties must handle null when the subclass does not
        /// override it.
        /// </summary>
        public virtual RegistroEditor Editor 
        {
            get 
            {
                return null;
            }
        }

        public virtual Label AcaoLabel
        {
            get
            {
                return null;
            }
        }
        public virtual Button AcceptButton
        {
            get
            {
                return null;
            }
        }
        public virtual Button CancelButton
        {
            get
            {
                return null;
            }
        }

        public virtual Panel DataPanel
        {
            get
            {
                return null;
            }
        }

    }
}
