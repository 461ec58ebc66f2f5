// Stand-in for the activation form of the CAMRDA licence library, which is not available here:
// it takes a product key and always answers that the activation is refused.
using System;
using System.Drawing;
using System.Windows.Forms;

namespace CAMRDA_License
{
    public class frmActivation : Form
    {
        private readonly TextBox textBox_ProductKey = new TextBox();
        private readonly Button bt_Activate = new Button();
        private readonly Label label_Status = new Label();

        public frmActivation(string path, string programName)
        {
            Text = "Activation - " + programName;
            ClientSize = new Size(360, 120);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            StartPosition = FormStartPosition.CenterParent;

            Label label_ProductKey = new Label { Text = "Product key", Location = new Point(12, 15), AutoSize = true };
            textBox_ProductKey.Name = "textBox_ProductKey";
            textBox_ProductKey.SetBounds(100, 12, 245, 20);
            bt_Activate.Name = "bt_Activate";
            bt_Activate.Text = "Activate";
            bt_Activate.SetBounds(270, 45, 75, 25);
            bt_Activate.Click += bt_Activate_Click;
            label_Status.Name = "label_Status";
            label_Status.SetBounds(12, 80, 335, 30);
            Controls.AddRange(new Control[] { label_ProductKey, textBox_ProductKey, bt_Activate, label_Status });
        }

        private void bt_Activate_Click(object sender, EventArgs e)
        {
            label_Status.Text = "Activation refused: the product key \"" + textBox_ProductKey.Text + "\" is not valid.";
        }
    }
}
