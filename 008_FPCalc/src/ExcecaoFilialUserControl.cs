/*
 * Edits a filial-type payment exception. Ids are loaded into a filial box that accepts several
 * selections, read back as an ids array, and rejected when the array is empty. Validation calls
 * GetIds, so it checks exactly what a caller would read.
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
    public class ExcecaoFilialUserControl : FPCalc.ExcecaoBaseUserControl
    {
        /// <summary>
        /// Shows the chosen filial's description through filialToolTipLabel, which
        /// InitializeComponent wires in as its DescricaoLabel.
        /// </summary>
        private WK.Radar.Windows.FilialTextBox filialTextBox;
        private System.Windows.Forms.Label filialToolTipLabel;
        private System.Windows.Forms.Label filialLabel;
        private System.ComponentModel.IContainer components;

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
            this.filialTextBox = new WK.Radar.Windows.FilialTextBox();
            this.filialToolTipLabel = new System.Windows.Forms.Label();
            this.filialLabel = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // filialTextBox
            // 
            this.filialTextBox.DescricaoLabel = this.filialToolTipLabel;
            this.filialTextBox.GeneroMasculino = false;
            this.filialTextBox.Location = new System.Drawing.Point(61, 0);
            this.filialTextBox.Name = "filialTextBox";
            this.filialTextBox.ObjetosSelecionados = null;
            this.filialTextBox.Size = new System.Drawing.Size(75, 20);
            this.filialTextBox.TabIndex = 0;
            // 
            // filialToolTipLabel
            // 
            this.filialToolTipLabel.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.filialToolTipLabel.ForeColor = System.Drawing.SystemColors.ControlText;
            this.filialToolTipLabel.Location = new System.Drawing.Point(162, 5);
            this.filialToolTipLabel.Name = "filialToolTipLabel";
            this.filialToolTipLabel.Size = new System.Drawing.Size(235, 13);
            this.filialToolTipLabel.TabIndex = 2;
            // 
            // filialLabel
            // 
            this.filialLabel.AutoSize = true;
            this.filialLabel.Location = new System.Drawing.Point(17, 5);
            this.filialLabel.Name = "filialLabel";
            this.filialLabel.Size = new System.Drawing.Size(30, 13);
            this.filialLabel.TabIndex = 1;
            this.filialLabel.Text = "Filial:";
            // 
            // ExcecaoFilialUserControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.Controls.Add(this.filialToolTipLabel);
            this.Controls.Add(this.filialLabel);
            this.Controls.Add(this.filialTextBox);
            this.Name = "ExcecaoFilialUserControl";
            this.Size = new System.Drawing.Size(410, 26);
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion

        public ExcecaoFilialUserControl()
        {
            // This call is required by the Windows. Forms Designer.
            InitializeComponent();

            // Must follow InitializeComponent, which creates filialTextBox.
            this.filialTextBox.AtivaSelecaoMultipla();
        }

        public override TipoExcecaoPagamento GetTipoExcecao()
        {
            return TipoExcecaoPagamento.FILIAL;
        }

        public override void AdicionaIds(ushort[] ids)
        {
            ArrayList objetos = new ArrayList();
            Filial filial;

            foreach (ushort id in ids)
            {
                // Filials that Le returns as null are skipped and the previous selection is
                // overwritten: ids {2, 5} with no filial 5 select filial 2 only.
                filial = this.filialTextBox.FilialBiz.Le(id);
                if (filial != null)
                    objetos.Add(filial);
            }

            this.filialTextBox.ObjetosSelecionados = objetos;
        }

        public override ushort[] GetIds()
        {
            List<ushort> ids = new List<ushort>();
            // When FilialSelecionada is set, only its id is returned, even if ObjetosSelecionados
            // also holds items.
            if (this.filialTextBox.FilialSelecionada != null)
                ids.Add(this.filialTextBox.FilialSelecionada.Id);
            else
            {
                // The foreach casts each element to Filial, and an empty selection yields an empty
                // array.
                foreach (Filial filial in this.filialTextBox.ObjetosSelecionados)
                {
                    ids.Add(filial.Id);
                }
            }

            return ids.ToArray();
        }

        public override bool ValidaCampos(ExcecaoValidator validador)
        {
            // Fails only when no id is returned; the message and focus target point the user to
            // the filial box.
            if (this.GetIds().Length == 0)
            {
                validador.Valid = false;
                validador.Message = "Filial deve ser informada.";
                validador.SetControlToFocus(this.filialTextBox);
                return false;
            }

            return true;
        }
    }
}
