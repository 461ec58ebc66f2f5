namespace MUST
{
    partial class Domain_information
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

        private void InitializeComponent()
        {
            this.pictureBox_Domain = new System.Windows.Forms.PictureBox();
            this.label_Domain = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_Domain)).BeginInit();
            this.SuspendLayout();
            // 
            // pictureBox_Domain
            // 
            this.pictureBox_Domain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pictureBox_Domain.Name = "pictureBox_Domain";
            this.pictureBox_Domain.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pictureBox_Domain.TabStop = false;
            // 
            // label_Domain
            // 
            this.label_Domain.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.label_Domain.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F);
            this.label_Domain.Name = "label_Domain";
            this.label_Domain.Size = new System.Drawing.Size(500, 40);
            this.label_Domain.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // Domain_information
            // 
            this.ClientSize = new System.Drawing.Size(500, 400);
            this.Controls.Add(this.pictureBox_Domain);
            this.Controls.Add(this.label_Domain);
            this.Name = "Domain_information";
            this.Text = "Domain information";
            this.Load += new System.EventHandler(this.Domain_information_Load);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_Domain)).EndInit();
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.PictureBox pictureBox_Domain;
        private System.Windows.Forms.Label label_Domain;
    }
}
