using System.Drawing;
using System.Windows.Forms;

namespace IT6500
{
    /// <summary>
    /// The progress window shown while the PV table is downloaded or loaded; the caller sets
    /// lblText.
    /// </summary>
    public class frmSplash : Form
    {
        public Label lblText;

        public frmSplash()
        {
            lblText = new Label();
            lblText.Dock = DockStyle.Fill;
            lblText.TextAlign = ContentAlignment.MiddleCenter;
            Controls.Add(lblText);
            FormBorderStyle = FormBorderStyle.FixedToolWindow;
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterScreen;
            ClientSize = new Size(240, 60);
            TopMost = true;
        }
    }
}
