/*
 * Edits a department-type payment exception. Ids are loaded into a department box that accepts
 * several selections, read back as an ids array, and rejected when the array is empty. Validation
 * goes through GetIds, so it checks exactly what a caller would read.
 */
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using WK.Radar.Objetos;
using WK.Windows.Forms;
using WK.Radar.Windows;

namespace FPCalc
{
    public class ExcecaoDepartamentoUserControl : FPCalc.ExcecaoBaseUserControl
    {
        private WK.Radar.Windows.DepartamentoTextBox departamentoTextBox;
        private System.Windows.Forms.Label departamentoLabel;
        private System.ComponentModel.IContainer components;

        public ExcecaoDepartamentoUserControl()
        {
            // This call is required by the Windows. Forms Designer.
            InitializeComponent();

            // Runs after InitializeComponent because the text box is only created there.
            this.departamentoTextBox.AtivaSelecaoMultipla();
        }

        public override TipoExcecaoPagamento GetTipoExcecao()
        {
            return TipoExcecaoPagamento.DEPARTAMENTO;
        }

        public override void AdicionaIds(ushort[] ids)
        {
            ArrayList objetos = new ArrayList();
            Departamento dep;

            foreach (ushort id in ids)
            {
                // Ids for which Le returns null are dropped, and the old selection is replaced:
                // ids {3, 7} with no department 7 leave only department 3 selected.
                dep = this.departamentoTextBox.DepartamentoBiz.Le(id);
                if (dep != null)
                    objetos.Add(dep);
            }

            this.departamentoTextBox.ObjetosSelecionados = objetos;
        }

        public override ushort[] GetIds()
        {
            List<ushort> ids = new List<ushort>();
            // A single selected department wins: only its id is returned and ObjetosSelecionados
            // is not read.
            if (this.departamentoTextBox.DepartamentoSelecionado != null)
                ids.Add(this.departamentoTextBox.DepartamentoSelecionado.Id);
            else
            {
                // The foreach casts each element to Departamento, and with nothing selected the
                // result is an empty array.
                foreach (Departamento departamento in this.departamentoTextBox.ObjetosSelecionados)
                {
                    ids.Add(departamento.Id);
                }
            }

            return ids.ToArray();
        }

        public override bool ValidaCampos(ExcecaoValidator validador)
        {
            // An empty id list is the only failure, and the validator is left untouched when at
            // least one id exists.
            if (this.GetIds().Length == 0)
            {
                validador.Valid = false;
                validador.Message = "Departamento deve ser informado.";
                validador.SetControlToFocus(this.departamentoTextBox);
                return false;
            }

            return true;
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose( bool disposing )
        {
            if( disposing )
            {
                if(components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose( disposing );
        }

        #region Component Designer generated code
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.departamentoTextBox = new WK.Radar.Windows.DepartamentoTextBox();
            this.departamentoLabel = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // departamentoTextBox
            // 
            this.departamentoTextBox.Location = new System.Drawing.Point(100, 0);
            this.departamentoTextBox.Name = "departamentoTextBox";
            this.departamentoTextBox.Size = new System.Drawing.Size(75, 20);
            this.departamentoTextBox.TabIndex = 0;
            // 
            // departamentoLabel
            // 
            this.departamentoLabel.AutoSize = true;
            this.departamentoLabel.Location = new System.Drawing.Point(17, 5);
            this.departamentoLabel.Name = "departamentoLabel";
            this.departamentoLabel.Size = new System.Drawing.Size(42, 13);
            this.departamentoLabel.TabIndex = 1;
            this.departamentoLabel.Text = "Departamento:";
            // 
            // ExcecaoDepartamentoUserControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.Controls.Add(this.departamentoLabel);
            this.Controls.Add(this.departamentoTextBox);
            this.Name = "ExcecaoDepartamentoUserControl";
            this.Size = new System.Drawing.Size(410, 26);
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion
    }
}
