namespace MUST
{
    public partial class Form1 : System.Windows.Forms.Form
    {
        private void InitializeComponentPart3()
        {
        }
    }
}
