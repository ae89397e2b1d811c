using System;
using System.Windows.Forms;

namespace ProgramKierowcyTirFB
{
    /// <summary>
    /// Okno informujące, że okres używania programu minął.
    /// </summary>
    public class LicencjaDataForm : System.Windows.Forms.Form
    {
        #region Designer
        private void InitializeComponent()
        {
            this.lblInformacja = new System.Windows.Forms.Label();
            this.btnOk = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // lblInformacja
            // 
            this.lblInformacja.Location = new System.Drawing.Point(12, 12);
            this.lblInformacja.Name = "lblInformacja";
            this.lblInformacja.Size = new System.Drawing.Size(330, 50);
            this.lblInformacja.TabIndex = 0;
            // 
            // btnOk
            // 
            this.btnOk.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.btnOk.Location = new System.Drawing.Point(267, 70);
            this.btnOk.Name = "btnOk";
            this.btnOk.Size = new System.Drawing.Size(75, 25);
            this.btnOk.TabIndex = 1;
            this.btnOk.Text = "OK";
            this.btnOk.UseVisualStyleBackColor = true;
            // 
            // LicencjaDataForm
            // 
            this.AcceptButton = this.btnOk;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(354, 105);
            this.Controls.Add(this.lblInformacja);
            this.Controls.Add(this.btnOk);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "LicencjaDataForm";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Licencja";
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.Label lblInformacja;
        private System.Windows.Forms.Button btnOk;
        #endregion

        public LicencjaDataForm()
        {
            InitializeComponent();
            lblInformacja.Text = "Okres używania programu zakończył się "
                + OgraniczenieCzasoweCls.CzasOgraniczeniaDziałaniaProgramu().ToShortDateString()
                + ". Zaświadczenie nie zostało zapisane.";
        }
    }
}
