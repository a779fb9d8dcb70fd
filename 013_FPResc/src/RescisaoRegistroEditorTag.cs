/*
 * Holds state for one record in the rescission editor. A non-null remote event handler and a
 * keep-values flag are fixed at construction. The calculation result and the rescission type can
 * be changed later through their setters.
 */
using System;
using WK.Radar.Folha.Objetos;
using WK.Radar.Folha.Biz;

namespace FPResc
{
    class RescisaoRegistroEditorTag
    {
        WK.Remoting.RemoteEventHandler remoteEventHandler;
        ResultadoCalculo resultado;
        TipoRescisao tipoRescisao;
        bool manterValores;

        public ResultadoCalculo Resultado
        {
            get { return this.resultado; }
            set { this.resultado = value; }
        }

        public WK.Remoting.RemoteEventHandler RemoteEventHandler
        {
            get { return remoteEventHandler; }
        }

        public TipoRescisao TipoRescisao
        {
            get { return tipoRescisao; }
            set { tipoRescisao = value; }
        }

        public bool ManterValores
        {
            get { return manterValores; }
        }

        /// <summary>
        /// A null handler throws, so RemoteEventHandler is never null afterwards. ManterValores has
        /// no setter and cannot change after this point.
        /// </summary>
        public RescisaoRegistroEditorTag(WK.Remoting.RemoteEventHandler remoteEventHandler, bool manterValores)
        {
            if (remoteEventHandler == null)
                throw new ArgumentNullException("remoteEventHandler");

            this.remoteEventHandler = remoteEventHandler;
            this.manterValores = manterValores;
        }
    }
}
