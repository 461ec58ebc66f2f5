using System;
using System.Windows.Forms;

namespace MUST
{
    /// <summary>
    /// Shown by Program.Main on its own thread while Form1 is built. Nothing else closes it, so it
    /// closes itself when its timer first ticks.
    /// </summary>
    public partial class Splash_Screen : Form
    {
        public Splash_Screen()
        {
            InitializeComponent();
            label_ProductName.Text = Application.ProductName;
        }

        private void timer_Close_Tick(object sender, EventArgs e)
        {
            timer_Close.Stop();
            Close();
        }
    }
}
