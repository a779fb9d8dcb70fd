/*
 * Base user control whose virtual members return null or false by default and whose filter handler
 * does nothing. A subclass overrides them to expose its editor, label, buttons, grid and delete
 * permission.
 */
using System.ComponentModel;
using System.Windows.Forms;
using WK.Radar.Objetos;
using WK.Windows.Filtro.Objetos;
using WK.Windows.Forms;

namespace FPReaSal
{
    public class ReajusteSalarialUserControl : DataUserControl
    {
        public virtual RegistroEditor Editor
        {
            get { return null; }
        }

        public virtual Label AcaoLabel
        {
            get { return null; }
        }

        public virtual Button AcceptButton
        {
            get { return null; }
        }

        public virtual Button CancelButton
        {
            get { return null; }
        }

        public virtual Control DataParentControl
        {
            get { return null; }
        }

        public virtual WKGrid Grid
        {
            get { return null; }
        }

        /// <summary>
        /// Indica de a tela está em um estado que permite excluir.
        /// </summary>
        public virtual bool PodeExcluir
        {
            // False by default, so a control that does not override it never allows deletion.
            get { return false; }
        }

        /// <summary>
        /// Does nothing here. Being public and virtual, it can be attached to a filter event and
        /// overridden.
        /// </summary>
        public virtual void filtroHelper_OnFiltrar(object sender, OnFiltrarEventArgs<ReajusteSalarial> args)
        {
            
        }
    }
}
