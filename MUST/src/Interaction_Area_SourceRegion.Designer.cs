namespace MUST
{
    partial class Interaction_Area_SourceRegion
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
            this.renderWindowControl_SourceRegion = new Kitware.VTK.RenderWindowControl();
            this.SuspendLayout();
            // 
            // renderWindowControl_SourceRegion
            // 
            this.renderWindowControl_SourceRegion.AddTestActors = false;
            this.renderWindowControl_SourceRegion.Dock = System.Windows.Forms.DockStyle.Fill;
            this.renderWindowControl_SourceRegion.Location = new System.Drawing.Point(0, 0);
            this.renderWindowControl_SourceRegion.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.renderWindowControl_SourceRegion.Name = "renderWindowControl_SourceRegion";
            this.renderWindowControl_SourceRegion.Size = new System.Drawing.Size(800, 450);
            this.renderWindowControl_SourceRegion.TabIndex = 0;
            this.renderWindowControl_SourceRegion.TestText = null;
            this.renderWindowControl_SourceRegion.Load += new System.EventHandler(this.renderWindowControl_SourceRegion_Load);
            // 
            // Interaction_Area_SourceRegion
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(800, 450);
            this.Controls.Add(this.renderWindowControl_SourceRegion);
            this.Name = "Interaction_Area_SourceRegion";
            this.Text = "Interaction_Area_SourceRegion";
            this.ResumeLayout(false);
        }

        private Kitware.VTK.RenderWindowControl renderWindowControl_SourceRegion;
    }
}
