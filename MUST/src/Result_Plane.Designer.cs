namespace MUST
{
    partial class Result_Plane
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
            this.tableLayoutPanel16 = new System.Windows.Forms.TableLayoutPanel();
            this.pictureBox_c1 = new System.Windows.Forms.PictureBox();
            this.pictureBox_c2 = new System.Windows.Forms.PictureBox();
            this.pictureBox_c3 = new System.Windows.Forms.PictureBox();
            this.pictureBox_c4 = new System.Windows.Forms.PictureBox();
            this.pictureBox_c5 = new System.Windows.Forms.PictureBox();
            this.tableLayoutPanel16.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_c1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_c2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_c3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_c4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_c5)).BeginInit();
            this.SuspendLayout();
            // 
            // tableLayoutPanel16
            // 
            this.tableLayoutPanel16.BackColor = System.Drawing.Color.White;
            this.tableLayoutPanel16.ColumnCount = 5;
            this.tableLayoutPanel16.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.tableLayoutPanel16.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.tableLayoutPanel16.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.tableLayoutPanel16.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.tableLayoutPanel16.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.tableLayoutPanel16.Controls.Add(this.pictureBox_c1, 0, 0);
            this.tableLayoutPanel16.Controls.Add(this.pictureBox_c2, 1, 0);
            this.tableLayoutPanel16.Controls.Add(this.pictureBox_c3, 2, 0);
            this.tableLayoutPanel16.Controls.Add(this.pictureBox_c4, 3, 0);
            this.tableLayoutPanel16.Controls.Add(this.pictureBox_c5, 4, 0);
            this.tableLayoutPanel16.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel16.Name = "tableLayoutPanel16";
            this.tableLayoutPanel16.RowCount = 1;
            this.tableLayoutPanel16.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel16.Size = new System.Drawing.Size(800, 450);
            this.tableLayoutPanel16.TabIndex = 0;
            // 
            // pictureBox_c1
            // 
            this.pictureBox_c1.BackColor = System.Drawing.Color.White;
            this.pictureBox_c1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pictureBox_c1.Name = "pictureBox_c1";
            this.pictureBox_c1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pictureBox_c1.TabStop = false;
            // 
            // pictureBox_c2
            // 
            this.pictureBox_c2.BackColor = System.Drawing.Color.White;
            this.pictureBox_c2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pictureBox_c2.Name = "pictureBox_c2";
            this.pictureBox_c2.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pictureBox_c2.TabStop = false;
            // 
            // pictureBox_c3
            // 
            this.pictureBox_c3.BackColor = System.Drawing.Color.White;
            this.pictureBox_c3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pictureBox_c3.Name = "pictureBox_c3";
            this.pictureBox_c3.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pictureBox_c3.TabStop = false;
            // 
            // pictureBox_c4
            // 
            this.pictureBox_c4.BackColor = System.Drawing.Color.White;
            this.pictureBox_c4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pictureBox_c4.Name = "pictureBox_c4";
            this.pictureBox_c4.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pictureBox_c4.TabStop = false;
            // 
            // pictureBox_c5
            // 
            this.pictureBox_c5.BackColor = System.Drawing.Color.White;
            this.pictureBox_c5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pictureBox_c5.Name = "pictureBox_c5";
            this.pictureBox_c5.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pictureBox_c5.TabStop = false;
            // 
            // Result_Plane
            // 
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(800, 450);
            this.Controls.Add(this.tableLayoutPanel16);
            this.Name = "Result_Plane";
            this.Text = "Concentration Contour";
            this.tableLayoutPanel16.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_c1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_c2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_c3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_c4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_c5)).EndInit();
            this.ResumeLayout(false);
        }

        protected System.Windows.Forms.TableLayoutPanel tableLayoutPanel16;
        private System.Windows.Forms.PictureBox pictureBox_c1;
        private System.Windows.Forms.PictureBox pictureBox_c2;
        private System.Windows.Forms.PictureBox pictureBox_c3;
        private System.Windows.Forms.PictureBox pictureBox_c4;
        private System.Windows.Forms.PictureBox pictureBox_c5;
    }
}
