/*
 * Shows the application settings in a property grid that fills the control, above a 50-pixel
 * bottom panel with a save button, a licence-check button and a log-path label. Saving writes
 * Properties.Settings.Default. The licence check first saves, then reconnects through
 * LicenseValidation, sends a request built from Form1's fields, and reports the outcome in a
 * message box.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using DocumentViewer.Klassen;

namespace DocumentViewer
{
    //Einstellungen: Ordner, Drucker, Dateitypen und Adresse des Lizenzservers
    public class UserControlSettings : UserControl
    {
        private readonly UserControlSearch userControlSearch;
        private readonly PropertyGrid propertyGridSettings = new PropertyGrid();
        private readonly Button buttonSave = new Button();
        private readonly Button buttonLicense = new Button();
        private readonly Label labelLog = new Label();
        private readonly Panel panelButtons = new Panel();

        public UserControlSettings(UserControlSearch userConSearch)
        {
            userControlSearch = userConSearch;
            propertyGridSettings.Dock = DockStyle.Fill;
            // The grid edits the shared Settings.Default instance directly, so changes apply in
            // memory at once but persist only on Save.
            propertyGridSettings.SelectedObject = Properties.Settings.Default;
            ConfigButton(buttonSave, "Speichern", new Point(3, 5));
            buttonSave.Click += (sender, e) => Properties.Settings.Default.Save();
            ConfigButton(buttonLicense, "Lizenz prüfen", new Point(139, 5));
            buttonLicense.Click += buttonLicense_Click;
            labelLog.Text = @"Protokoll: C:\DocumentViewerLogs";
            labelLog.AutoSize = true;
            // The buttons end at x = 139 + 130 = 269, so the label at 280 sits just right of them.
            labelLog.Location = new Point(280, 17);
            panelButtons.Dock = DockStyle.Bottom;
            panelButtons.Height = 50;
            panelButtons.Controls.Add(buttonSave);
            panelButtons.Controls.Add(buttonLicense);
            panelButtons.Controls.Add(labelLog);
            Controls.Add(propertyGridSettings);
            Controls.Add(panelButtons);
            BackColor = Color.White;
        }

        private static void ConfigButton(Button button, string text, Point location)
        {
            button.Text = text;
            button.Location = location;
            button.Size = new Size(130, 40);
            button.BackColor = Colors.navMark;
            button.ForeColor = Color.White;
            button.FlatStyle = FlatStyle.Flat;
            button.FlatAppearance.BorderSize = 0;
            button.Font = new Font("Century Gothic", 11.25F);
        }

        public void SetLabelNoAdminRightsInvisble()
        {
            labelLog.Visible = false;
        }

        public void hideLicenseButton()
        {
            buttonLicense.Visible = false;
        }

        //fragt den Lizenzserver mit der Anfrage von Form1; freigeschaltet wird beim nächsten Start
        private void buttonLicense_Click(object sender, EventArgs e)
        {
            // Saves first so edited settings are written before the server is queried.
            Properties.Settings.Default.Save();
            // Closing first drops any connection still open from an earlier check before a new one
            // is made.
            LicenseValidation.closeConnection();
            // Because && short-circuits, the request is sent only after a successful connect. Its
            // fields are joined with "_$_": checkLicense, DocumentViewer, device ID, Windows user
            // name, version. A failed connect and a rejected licence both lead to the same
            // message.
            if (LicenseValidation.connectToServer() && LicenseValidation.licenseValid(LicenseValidation.sendMessage("checkLicense_$_DocumentViewer_$_" + Form1.deviceId + "_$_" + Environment.UserName + "_$_" + Form1.version)))
            {
                MessageBox.Show("Eine Lizenz ist verfügbar.\nBitte starten Sie den Document Viewer neu.");
            }
            else
            {
                MessageBox.Show("Auf dem Lizenzserver ist leider keine gültige Lizenz verfügbar.\nBitte prüfen Sie ggf. die Serveradresse.");
            }
        }
    }
}
