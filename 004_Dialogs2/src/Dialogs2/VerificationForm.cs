/*
 * Asks for a code in one text box and, on button click, passes the text to
 * ActivationService.ActivateWithCode. Only a return value of 2 closes the dialog with OK. Any
 * other result, or text equal to the StringTable.GetText32() value, keeps it open with focus back
 * in the text box.
 */
using System;
using System.Windows.Forms;
using App.Strings;

namespace Dialogs2
{
    public class VerificationForm : Form
    {
        private System.ComponentModel.IContainer components = null;
        private TextBox txtPasswordDel;
        private Button btnConfirmar;
        /// <summary>
        /// The service instance lives as long as the form, so every click reuses it.
        /// </summary>
        private ActivationService _Fx = new ActivationService();
        public VerificationForm()
        {
            InitializeComponent();
        }

        private void getValuePasswordForDelete(object sender, EventArgs e)
        {
            if(txtPasswordDel.Text == StringTable.GetText32())
            {
                txtPasswordDel.Focus();
                return;
            }

            int nvc = _Fx.ActivateWithCode(txtPasswordDel.Text);
            if(nvc == 2)
            {
                this.DialogResult = DialogResult.OK;
            }
            else
            {
                txtPasswordDel.Focus();
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.txtPasswordDel = new System.Windows.Forms.TextBox();
            this.btnConfirmar = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // txtPasswordDel
            // 
            this.txtPasswordDel.Font = new System.Drawing.Font(StringTable.GetText6(), 16.2F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtPasswordDel.Location = new System.Drawing.Point(31, 29);
            this.txtPasswordDel.Name = StringTable.GetString1837();
            this.txtPasswordDel.Size = new System.Drawing.Size(254, 38);
            this.txtPasswordDel.TabIndex = 0;
            this.txtPasswordDel.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // btnConfirmar
            // 
            this.btnConfirmar.BackColor = System.Drawing.Color.FromArgb(251, 188, 56);
            this.btnConfirmar.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnConfirmar.Font = new System.Drawing.Font(StringTable.GetText85(), 10.2F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnConfirmar.Location = new System.Drawing.Point(286, 29);
            this.btnConfirmar.Margin = new System.Windows.Forms.Padding(4);
            this.btnConfirmar.Name = StringTable.GetString1920();
            this.btnConfirmar.Size = new System.Drawing.Size(95, 38);
            this.btnConfirmar.TabIndex = 4;
            this.btnConfirmar.Text = StringTable.GetText79();
            this.btnConfirmar.UseVisualStyleBackColor = false;
            this.btnConfirmar.Click += new System.EventHandler(this.getValuePasswordForDelete);
            // 
            // VerificationForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(404, 114);
            this.Controls.Add(this.btnConfirmar);
            this.Controls.Add(this.txtPasswordDel);
            this.Name = StringTable.GetString2608();
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = StringTable.GetString2609();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
