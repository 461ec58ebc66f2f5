namespace MUST
{
    partial class Result_animation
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
            this.label_time = new System.Windows.Forms.Label();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.SuspendLayout();
            // 
            // label_time
            // 
            this.label_time.BackColor = System.Drawing.Color.White;
            this.label_time.Dock = System.Windows.Forms.DockStyle.Top;
            this.label_time.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold);
            this.label_time.Name = "label_time";
            this.label_time.Size = new System.Drawing.Size(800, 32);
            this.label_time.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // timer1
            // 
            this.timer1.Interval = 1000;
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
            // 
            // Result_animation
            // 
            this.Controls.Add(this.label_time);
            this.Name = "Result_animation";
            this.Text = "Concentration Contour Animation";
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.Label label_time;
        private System.Windows.Forms.Timer timer1;
    }
}
