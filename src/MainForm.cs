using System.Windows.Forms;

namespace GaimE
{
    /// <summary>
    /// Top-level window; the constructor only sets its title bar caption.
    /// </summary>
    public class MainForm : Form
    {
        public MainForm()
        {
            Text = "GaimE";
        }
    }
}
