namespace MUST
{
    partial class Splash_Screen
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
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Splash_Screen));
            this.pictureBox_Splash = new System.Windows.Forms.PictureBox();
            this.label_ProductName = new System.Windows.Forms.Label();
            this.timer_Close = new System.Windows.Forms.Timer(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_Splash)).BeginInit();
            this.SuspendLayout();
            // 
            // pictureBox_Splash
            // 
            this.pictureBox_Splash.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pictureBox_Splash.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox_Splash.Image")));
            this.pictureBox_Splash.Name = "pictureBox_Splash";
            this.pictureBox_Splash.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.pictureBox_Splash.TabStop = false;
            // 
            // label_ProductName
            // 
            this.label_ProductName.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.label_ProductName.Font = new System.Drawing.Font("Microsoft Sans Serif", 20F, System.Drawing.FontStyle.Bold);
            this.label_ProductName.Name = "label_ProductName";
            this.label_ProductName.Size = new System.Drawing.Size(400, 60);
            this.label_ProductName.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // timer_Close
            // 
            this.timer_Close.Enabled = true;
            this.timer_Close.Interval = 3000;
            this.timer_Close.Tick += new System.EventHandler(this.timer_Close_Tick);
            // 
            // Splash_Screen
            // 
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(400, 250);
            this.Controls.Add(this.pictureBox_Splash);
            this.Controls.Add(this.label_ProductName);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "Splash_Screen";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Splash_Screen";
            this.TopMost = true;
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_Splash)).EndInit();
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.PictureBox pictureBox_Splash;
        private System.Windows.Forms.Label label_ProductName;
        private System.Windows.Forms.Timer timer_Close;
    }
}
