using System;
using System.Windows.Forms;

namespace MUST
{
    /// <summary>
    /// Opened by bt_Domain_information: shows the figure of the current dimension and the domain
    /// size last accepted by the domain grid (Form1.l, w, h).
    /// </summary>
    public partial class Domain_information : Form
    {
        public Domain_information()
        {
            InitializeComponent();
        }

        private void Domain_information_Load(object sender, EventArgs e)
        {
            if (Form1.dimension == 3)
            {
                pictureBox_Domain.Image = Properties.Resources.Domain_3D_figure_info;
                label_Domain.Text = "3D domain: Length " + Form1.l + " m, Width " + Form1.w + " m, Height " + Form1.h + " m";
            }
            else if (Form1.dimension == 2)
            {
                pictureBox_Domain.Image = Properties.Resources.Domain_2D_figure_info;
                label_Domain.Text = "2D domain: Length " + Form1.l + " m, Width " + Form1.w + " m";
            }
            else
            {
                pictureBox_Domain.Image = Properties.Resources.Domain_1D_figure_info;
                label_Domain.Text = "1D domain: Length " + Form1.l + " m";
            }
        }
    }
}
