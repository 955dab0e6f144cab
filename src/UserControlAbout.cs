/*
 * Shows a white panel with a single auto-sized label. setTextLicence fills it from Form1's static
 * version, build time, licence name and device ID, and adds an expiry line only when
 * dateofExpiring is non-empty.
 */
using System.Drawing;
using System.Windows.Forms;

namespace DocumentViewer
{
    public class UserControlAbout : UserControl
    {
        private readonly Label labelLicence = new Label { AutoSize = true, Location = new Point(20, 20), Font = new Font("Century Gothic", 11.25F) };

        public UserControlAbout()
        {
            BackColor = Color.White;
            Controls.Add(labelLicence);
        }

        /// <summary>
        /// Reads Form1's fields at call time and replaces the whole label text, so it must be
        /// called again after any of them change.
        /// </summary>
        public void setTextLicence()
        {
            labelLicence.Text = Form1.version + "\nStand: " + Form1.buildtime + "\n\nLizenz: " + Form1.licenceName + "\nGeräte-ID: " + Form1.deviceId;
            if (Form1.dateofExpiring.Length > 0)
            {
                labelLicence.Text += "\nGültig bis: " + Form1.dateofExpiring;
            }
        }
    }
}
