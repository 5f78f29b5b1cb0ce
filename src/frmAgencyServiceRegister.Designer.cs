namespace RenriTec
{
    partial class frmAgencyServiceRegister
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.SuspendLayout();
            // 
            // frmAgencyServiceRegister
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(800, 550);
            this.Name = "frmAgencyServiceRegister";
            this.Text = "Agency Service Book";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.frmAgencyServiceRegister_FormClosed);
            this.Load += new System.EventHandler(this.frmAgencyServiceRegister_Load);
            this.ResumeLayout(false);

        }

        #endregion
    }
}
