using System.Windows.Forms;

using WK.Radar;
using WK.Radar.Windows;
using WK.Radar.Objetos;
using WK.Radar.Folha.Biz;


namespace FPReaSal
{
	/// <summary>
	/// Essa classe é apenas para encapsular o <c>Salario</c>
	/// colocando o <c>IdFuncionario</c>, que é responsável pela
	/// importação de reajustes salariais.
	/// </summary>
	public class ReajusteSalarialImportacao : Salario
	{
		// -----------------------------------------------------
		// Propriedades
        //

		/// <value>Id do Funcionário.</value>
		private uint idFuncionario;
		/// <summary>
		/// Neither constructor sets this, so it stays 0 until assigned, including after copying
		/// from a Salario; the importer must set it for each adjustment.
		/// </summary>
		public uint IdFuncionario
		{
			get { return idFuncionario; }
			// Any uint is accepted with no check that the employee exists or that the value is
			// nonzero.
			set { idFuncionario = value; }
		}

        // -----------------------------------------------------------
        // Construtores
        //

		/// <summary>Constructor para objetos vazios.</summary>
		public ReajusteSalarialImportacao()
		{	
		}

        /// <summary>
        /// Constructor.
        /// </summary>
        /// <param name="src">Salario</param>
        public ReajusteSalarialImportacao(Salario src)
            : base(src)
        {
        }
	}
}
