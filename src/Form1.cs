/*
 * Runs the main window: it reads the license once at startup, sets up navigation and runs any
 * search named on the command line. Startup order is fixed: optional trace logging, then the
 * reduced layout, then a ping and license request, a license-name label, the background connection
 * timer, a locked or unlocked navigation bar, and finally command-line handling. After startup,
 * each click in the navigation bar goes through NavigationClicked. That method hides every content
 * control and shows the one matching a numeric tab code. It also stores that code in the static
 * currentTab. While the app runs, a one-shot System.Timers.Timer re-checks the license and locks
 * the window or ends the process when checks keep failing.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Management;
using System.Timers;
using System.Net.NetworkInformation;
using System.Diagnostics;
using System.IO;
using DocumentViewer.Klassen;
namespace DocumentViewer
{
    public partial class Form1 : Form
    {
        /// <summary>
        /// Sent as the last field of every license request and copied into the window title, so the
        /// title the designer sets is always overwritten.
        /// </summary>
        public static string version = "Document Viewer - 1.52"; 
        public static string buildtime = "02.03.2021"; 
        //den Debugmodus hier starten
        public static bool debug = false;
        /// <summary>
        /// Set only when the log folder or log file cannot be created.
        /// </summary>
        public static bool noAdminRights = false;
        //Lizenzierung
        public static string licenceName = "";
        /// <summary>
        /// The startup code maps this value to a license name: 10 or more, 3, 2, 1, 0 and -1 each
        /// have their own name. Values from 4 to 9, or below -1, match no branch and leave
        /// licenceName empty.
        /// </summary>
        public static int licencedLevel = -1;
        /// <summary>
        /// Replaced by ComputerID.getComputerID() early in the constructor, before any license
        /// request uses it.
        /// </summary>
        public static string deviceId = "000";
        public static string dateofExpiring = "";
        /// <summary>
        /// Written by the constructor and again on each timer tick on a pool thread. The
        /// constructor reads it to choose HmiLock or HmiUnlock.
        /// </summary>
        public static bool validLicense = false;
        //LicenseServer
        public static bool localLicenseServer = false;
        public static string localLicenseServerAddress = "";
        /// <summary>
        /// Counts failed checks made by the connection timer. It goes back to 0 only when an
        /// existing connection returns a valid license, and reaching 6 ends the process.
        /// </summary>
        public static int noConnectionCount = 0;
        public System.Timers.Timer TimerRepeatLicenceCheck = new System.Timers.Timer();
        //Verbindungscheck bzw. notifiation
        public System.Timers.Timer timerCheckConnection = new System.Timers.Timer();

        
        /// <summary>
        /// Tab codes: 1 material search, 2 NL search, 10 import, 15 orders, 16 manuals, 20
        /// settings, 30 about, 40 products.
        /// </summary>
        public static int currentTab;

        /// <summary>
        /// Each step below depends on the one before it, so keep their order. HmiLock and HmiUnlock
        /// need the controls from InitializeComponent. The license name needs licencedLevel after
        /// the request. The level check must come after HmiUnlock, so that it can disable buttons
        /// that HmiUnlock left enabled.
        /// </summary>
        public Form1()
        {
            InitializeComponent();
            //Titeltext wird der versionsnummer entnommen
            this.Text = version; 
            //Logdatei anlegen
            FormClosing += Form1_FormClosing;
            // Logging is optional; any failure while creating the folder or the trace listener is
            // caught, and the app keeps running without a log.
            if (Properties.Settings.Default.activateLog)
            {
                try
                {
                    if (!Directory.Exists(@"C:\DocumentViewerLogs"))
                    {
                        Directory.CreateDirectory(@"C:\DocumentViewerLogs");
                    }
                    // The file name carries the current day in dd.MM.yyyy form, so each calendar
                    // day gets its own log file.
                    Trace.Listeners.Add(new TextWriterTraceListener(@"C:\DocumentViewerLogs\DocumentViewer - " + DateTime.Now.ToString("dd.MM.yyyy") + ".log"));
                    Trace.AutoFlush = true;
                }
                catch
                {
                    noAdminRights = true;
                    // userControlSettings1 already exists at this point because
                    // InitializeComponent ran first.
                    userControlSettings1.SetLabelNoAdminRightsInvisble();
                }
            }
            ErrorLog.WriteEntry("Client started");
            // The setting must equal "aktiviert" exactly, with matching case, to turn on the
            // reduced navigation bar.
            if (Properties.Settings.Default.smallHMI.Equals("aktiviert"))
            {
                HmiSmall();
            }
            deviceId = ComputerID.getComputerID();
            // The license server is contacted only after a ping succeeds, so an unreachable host
            // causes no connection attempt.
            if (PingCheckOk()) //PingCheck
            {
                if (LicenseValidation.connectToServer()) //checks if server is online
                {
                    // The request joins five fields with "_$_": the command, the application name,
                    // the device id, the Windows user name and the version string. The timer sends
                    // the same request again later.
                    validLicense = LicenseValidation.licenseValid(LicenseValidation.sendMessage("checkLicense_$_DocumentViewer_$_" + deviceId + "_$_" + Environment.UserName + "_$_" + version));
                    if (validLicense)
                    {
                        userControlSettings1.hideLicenseButton();
                    }
                }
            }
            else//PingCheck
            {
                // If the ping fails, the window locks, and the error message shows the address
                // that was pinged. That address is chosen the same way as in PingCheckOk.
                HmiLock();
                string ipAddress;

                if (Properties.Settings.Default.welviraGateway)
                {
                    ipAddress = Properties.Settings.Default.IpAdressSaved;
                }
                else
                {
                    ipAddress = "203.0.113.10";
                }
                MessageBox.Show("Server im Netzwerk unter IP-Adresse (" + ipAddress + ") nicht erreichbar.\n" +
                    "Bitte wenden Sie sich an Ihren IT- oder EDV - Ansprechpartner!");
                ErrorLog.WriteEntry("Server im Netzwerk unter IP-Adresse (" + ipAddress + ") nicht erreichbar.\n" +
                    "Bitte wenden Sie sich an Ihren IT- oder EDV - Ansprechpartner!");
            }

            //Setzt auf licence label anschein der LicenseID auf einen lesbaren namen
            if (licencedLevel >= 10)
            {
                // Only the branch matching licencedLevel sets the label name; 0 and -1 also show a
                // message box before the window appears.
                licenceName = "Testversion";
            }//kommt vom lizenzserver
            else if (licencedLevel == 3)
            {
                licenceName = "Enterprise";
            }
            else if (licencedLevel == 2)
            {
                licenceName = "Professional";
            }
            else if (licencedLevel == 1)
            {
                licenceName = "Basic";
            }
            else if (licencedLevel == 0)    //wird wenn der lizenzserver erreichbar aber gesperrt ist
            {
                licenceName = "DEMO";
                MessageBox.Show("Auf dem verbundenen Lizenzserver ist leider keine gültige Lizenz verfügbar.");
            }
            else if (licencedLevel == -1)   //wird wenn der lizenzserver nicht erreichbar ist
            {
                licenceName = "DEMO - Serververbindung fehlgeschlagen";
                MessageBox.Show("Leider konnte keine Verbindung zum Lizenzserver hergestellt werden.\nBitte prüfen Sie ggf. die Serveradresse.");
            }

            //checks if license is reachable continously
            if (licencedLevel != -1)
            {
                // The periodic check starts only when licencedLevel is not -1; otherwise no
                // license check runs again during the session.
                StartTimerConnectionCheck();
            }

            //Hmicheck
            if (validLicense)
            {
                HmiUnlock();
            }
            else
            {
                HmiLock();
            }
            //Startanzeige wird nach success der Lizenz gesetzt
            LayoutConfig();
            // Called after licenceName is set, so the about view sees the final name.
            userControlAbout1.setTextLicence();
            // Levels 0 and 1 disable the NL and import buttons even after HmiUnlock; a level of 10
            // or more does not.
            if (licencedLevel< 2)              
            {
                buttonSearch2.Enabled = false;
                buttonSapImport.Enabled = false;     
            }

            //Suche nach Document Viewer auf serveransicht wird gestartet (von cmd)
            try
            {
                // Arguments are a mode letter, matched without regard to case, then a search text.
                // "s" fills the material search in the window. "o" and "t" open every file found
                // and then end the process without showing the window. If the mode letter is given
                // without a text, reading the second argument throws and the catch below logs it.
                if (Program.arguments.Length != 0)
                {
                    if (Program.arguments[0].ToLower().Equals("s"))
                    {
                        userControlSearch1.Search(Program.arguments[1]);
                    }
                    else if (Program.arguments[0].ToLower().Equals("o"))
                    {
                        var optionPath = Properties.Settings.Default.folderPath;
                        var optionPath2 = Properties.Settings.Default.folderPath2;
                        var fullText = Program.arguments[1];
                        var exactMatch =  false;
                        // ModifyUserInput also sets exactMatch and replaces optionPath through its
                        // out parameters, so WindowsSearch receives the path it picked, not the
                        // saved folder.
                        var modifiedSearchText = Search.ModifyUserInput(fullText, optionPath, out exactMatch, out optionPath);
                        var foundFiles = Search.WindowsSearch(modifiedSearchText, optionPath, exactMatch, false, false);
                        foreach (var item in foundFiles)
                        {
                            Search.StartProcess(item);
                        }
                        Application.Exit();
                        Environment.Exit(0);
                    }
                    else if (Program.arguments[0].ToLower().Equals("t"))
                    {
                        // The text is wrapped in wildcards, so "t 4711" searches folderPath for
                        // "*4711*" with exact matching turned off.
                        var foundFiles = Search.WindowsSearch("*" + Program.arguments[1] + "*", Properties.Settings.Default.folderPath, false, false, false);
                        foreach (var item in foundFiles)
                        {
                            Search.StartProcess(item);
                        }
                        Application.Exit();
                        Environment.Exit(0);
                    }  
                }
            }
            catch (Exception e)
            {
                // Any exception from command-line handling is logged here, and the window then
                // opens normally.
                ErrorLog.WriteEntry("catch: Suche durch Befehlszeilen-Argumente ist schiefgelaufen " + e.Message);
            }
        }

        /// <summary>
        /// Closing the window ends the whole process, so the pool thread that runs the connection
        /// timer stops as well.
        /// </summary>
        private void Form1_FormClosing(object sender, FormClosingEventArgs e)
        {
            ErrorLog.WriteEntry("Form closing " + e.ToString());
            Environment.Exit(0);
        }

        /// <summary>
        /// Returns true only for a successful reply within 200 ms. An address that is empty or
        /// cannot be resolved makes Send throw, and that counts as unreachable.
        /// </summary>
        private bool PingCheckOk()
        {
            //Load IP from App.Config
            string ipAddress;
            // welviraGateway chooses between the saved address and the fixed address below.
            if (Properties.Settings.Default.welviraGateway)
            {
                ipAddress = Properties.Settings.Default.IpAdressSaved;
            }
            else
            {
                ipAddress = "203.0.113.10";
            }
            
            try
            {
                using (Ping ping = new Ping())
                {
                    PingReply pingReply = ping.Send(ipAddress, 200);
                    ErrorLog.WriteEntry("Ping an IP: " + ipAddress + " Status: " + pingReply.Status.ToString());
                    return pingReply.Status == IPStatus.Success;
                }
            }
            catch
            {
                //Adresse leer oder nicht auflösbar: wie nicht erreichbar behandeln
                return false;
            }
        }

        /// <summary>
        /// Hides four buttons and moves the settings button to where the NL search button sat.
        /// Later calls to HmiLock change Enabled but never Visible, so the buttons stay hidden.
        /// </summary>
        private void HmiSmall()
        {
            buttonSearch2.Visible = false;
            buttonSapImport.Visible = false;
            buttonSettings.Location = buttonSearch2.Location;
            buttonOrder.Visible = false;
            buttonManual.Visible = false;
        }

        /// <summary>
        /// Opens the material search as tab 1. It never re-enables any button, so buttons disabled
        /// earlier stay disabled.
        /// </summary>
        private void HmiUnlock()
        {
            userControlSearch1.Visible = true;
            userControlSettings1.Visible = false;
            buttonSearch.BackColor = Colors.buttonMarked;
            buttonSettings.BackColor = Colors.buttonUnmarked;
            buttonSearch.Font = new Font("Century Gothic", 11.25f, FontStyle.Bold);
            currentTab = 1;
        }
        /// <summary>
        /// Disables every content button except settings, about and products, so the license
        /// settings can still be opened. It then shows settings as tab 20.
        /// </summary>
        private void HmiLock()
        {
            buttonSearch.Enabled = false;
            buttonSearch2.Enabled = false;
            buttonSapImport.Enabled = false;
            buttonOrder.Enabled = false;
            buttonManual.Enabled = false;
            userControlSettings1.Visible = true;
            userControlSettings1.BringToFront();
            userControlSearch1.Visible = false;
            userControlSearchNL.Visible = false;
            buttonSearch.BackColor = Colors.buttonUnmarked;
            buttonSettings.BackColor = Colors.buttonMarked;
            buttonSettings.Font = new Font("Century Gothic", 11.25f, FontStyle.Bold);
            currentTab = 20;
        }
        /// <summary>
        /// Must run only once: every call adds another Elapsed handler to the same timer.
        /// </summary>
        public void StartTimerConnectionCheck()
        {
            // With AutoReset false, the timer fires once 20000 ms after it starts. The handler
            // restarts it at its end, so ticks never overlap.
            timerCheckConnection.Interval = 20000;      //timer alle 20 sekunden
            timerCheckConnection.Enabled = true;
            timerCheckConnection.Elapsed += timerCheckConnection_Elapsed;
            timerCheckConnection.AutoReset = false;
        }

        /// <summary>
        /// Runs on a thread-pool thread, so every change to the UI goes through Invoke.
        /// </summary>
        private void timerCheckConnection_Elapsed(object sender, ElapsedEventArgs e)
        {
            timerCheckConnection.Stop();
            // The single | calls both checks every time. Either a dead or a disconnected link
            // leads to a reconnect attempt.
            if ((!LicenseValidation.connectionAllive() | !LicenseValidation.connectionConnected()))
            {
                // An existing connection is closed before connectToServer opens a new one.
                if (LicenseValidation.connectionConnected())
                {
                    LicenseValidation.closeConnection();
                }
                // Counted even when the reconnect below succeeds; this branch never resets the
                // counter.
                noConnectionCount++;
                if (LicenseValidation.connectToServer())    //checks if server is online
                {
                    validLicense = LicenseValidation.licenseValid(LicenseValidation.sendMessage("checkLicense_$_DocumentViewer_$_" + deviceId + "_$_" + Environment.UserName + "_$_" + version));
                    if (!validLicense)
                    {
                        // Invoke waits for the delegate to finish, so this thread stays blocked
                        // until the message box is closed.
                        Invoke(new Action(() => 
                        {
                            HmiLock(); MessageBox.Show("Derzeit ist leider keine Lizenz verfügbar.\n" +
                               "Bitte wenden Sie sich an Ihren IT- oder EDV - Ansprechpartner!");
                            ErrorLog.WriteEntry("Derzeit ist leider keine Lizenz verfügbar.\n" +
                                "Bitte wenden Sie sich an Ihren IT- oder EDV - Ansprechpartner!");
                        }));
                    }
                }
            }
            else
            {
                // On a live link the license is asked for again over the same connection.
                string rec = LicenseValidation.sendMessage("checkLicense_$_DocumentViewer_$_" + deviceId + "_$_" + Environment.UserName + "_$_" + version);
                validLicense = LicenseValidation.licenseValid(rec);
                // A reply of "-1" is checked first. It only increments the counter and does not
                // lock the window at once.
                if (rec.Equals("-1"))
                {
                    noConnectionCount++;
                }
                else if (!validLicense)
                {
                    Invoke(new Action(() =>
                    {
                        HmiLock(); MessageBox.Show("Derzeit ist leider keine Lizenz verfügbar.\n" +
                       "Bitte wenden Sie sich an Ihren IT- oder EDV - Ansprechpartner!");
                        ErrorLog.WriteEntry("Derzeit ist leider keine Lizenz verfügbar.\n" +
                            "Bitte wenden Sie sich an Ihren IT- oder EDV - Ansprechpartner!");
                    }));
                }
                else if (validLicense)
                {
                    // Only this path resets the count, so six failed ticks are needed before the
                    // exit below runs.
                    noConnectionCount = 0;
                }

            }

            // Six failed ticks at 20 seconds each make roughly two minutes. The test is == 6, so
            // the process ends the first time the count reaches 6.
            if (noConnectionCount == 6)
            {
                // The lock and message run on the UI thread; the exit below runs only after the
                // box is dismissed.
                Invoke(new Action(() =>
                {
                    HmiLock(); MessageBox.Show("Die Verbindung zum Lizenzserver wude unerwartet unterbrochen.\n" +
                   "Bitte wenden Sie sich an Ihren IT- oder EDV - Ansprechpartner!");
                }));
                ErrorLog.WriteEntry("Die Verbindung zum Lizenzserver wude unerwartet unterbrochen.\n" +
                    "Bitte wenden Sie sich an Ihren IT- oder EDV - Ansprechpartner!");

                //Anwendung beenden nach ca 2 Minuten
                Application.Exit();
                Environment.Exit(0);
            }
            timerCheckConnection.Start();
        }

        //Nav Bar Methods
        private void buttonSearch_Click(object sender, EventArgs e)
        {
            // Each navigation handler first calls NavigationClicked, which hides every view, and
            // only then focuses or prepares the view it opened.
            NavigationClicked(1);
            userControlSearch1.comBoxSearch.Focus();
        }

        private void buttonSearch2_Click(object sender, EventArgs e)
        {
            NavigationClicked(2);
            // The NL, order and manual views call InitializeComboBox with an empty string every
            // time their tab opens, before the field gets focus.
            userControlSearchNL.InitializeComboBox("");
            userControlSearchNL.comBoxSearch.Focus();
        }
        
        private void buttonOrder_Click(object sender, EventArgs e)
        {
            NavigationClicked(15);
            userControlOrderSearch.InitializeComboBox("");
            userControlOrderSearch.comBoxSearch.Focus();
        }

        private void buttonManual_Click(object sender, EventArgs e)
        {
            NavigationClicked(16);
            userControlManualSearch.InitializeComboBox("");
            userControlManualSearch.comBoxSearch.Focus();
        }

        private void buttonSapImport_Click(object sender, EventArgs e)
        {
            // The import, settings, about and products tabs need no extra setup after they are
            // switched to.
            NavigationClicked(10);
        }

        private void buttonSettings_Click(object sender, EventArgs e)
        {
            NavigationClicked(20);
        }

        private void buttonAbout_Click(object sender, EventArgs e)
        {
            NavigationClicked(30);
        }

        private void buttonWelviraProducts_Click(object sender, EventArgs e)
        {
            NavigationClicked(40);
        }


        //Logic Methods
        private void LayoutConfig()
        {
            //Navbar layout
            panelNavBar.BackColor = Colors.navBar;
            // Leaves the back colors of the search and settings buttons alone, so the highlighting
            // set by HmiLock or HmiUnlock survives.
            buttonAbout.ForeColor = Colors.navBarText;
            buttonSapImport.ForeColor = Colors.navBarText;
            buttonSettings.ForeColor = Colors.navBarText;
            buttonSearch.ForeColor = Colors.navBarText;
            buttonSearch2.ForeColor = Colors.navBarText;           
            buttonSearch2.BackColor = Colors.buttonUnmarked;
            buttonSapImport.BackColor = Colors.buttonUnmarked;
            buttonAbout.BackColor = Colors.buttonUnmarked;

            // The import and about views are hidden here because HmiLock and HmiUnlock leave them
            // as they are.
            userControlSapImport1.Visible = false;
            userControlAbout1.Visible = false;
            userControlSearch1.Focus();
            userControlSearch1.comBoxSearch.Focus();

        }

        /// <summary>
        /// Resets every view and button to the unmarked state, then marks only the one for the
        /// given code. An unknown code hides everything, but it is still stored in currentTab.
        /// </summary>
        private void NavigationClicked(int currentTabIndex)
        {
            //Usercontrols werden hidden (disabled)
            userControlAbout1.Visible = false;
            userControlSearch1.Visible = false;
            userControlSettings1.Visible = false;
            userControlSapImport1.Visible = false;
            userControlSearchNL.Visible = false;
            userControlOrderSearch.Visible = false;
            userControlManualSearch.Visible = false;
            userControlWelviraProducts1.Visible = false;
            //Navbar layout wird zurückgesetzt
            buttonSearch.BackColor = Colors.buttonUnmarked;
            buttonSearch2.BackColor = Colors.buttonUnmarked;
            buttonSapImport.BackColor = Colors.buttonUnmarked;
            buttonOrder.BackColor = Colors.buttonUnmarked;
            buttonManual.BackColor = Colors.buttonUnmarked;
            buttonSettings.BackColor = Colors.buttonUnmarked;
            buttonAbout.BackColor = Colors.buttonUnmarked;
            // The products button has its own darker default color, so Colors.buttonUnmarked would
            // not match it.
            buttonWelviraProducts.BackColor = Color.FromArgb(70, 70, 70); //eigene Farbe wie im Designer
            //Font im Navbar wird zurückgesetzt
            buttonSearch.Font = new Font("Century Gothic", 11.25f, FontStyle.Regular);
            buttonSearch2.Font = new Font("Century Gothic", 11.25f, FontStyle.Regular);
            buttonSapImport.Font = new Font("Century Gothic", 11.25f, FontStyle.Regular);
            buttonOrder.Font = new Font("Century Gothic", 11.25f, FontStyle.Regular);
            buttonManual.Font = new Font("Century Gothic", 11.25f, FontStyle.Regular);
            buttonSettings.Font = new Font("Century Gothic", 11.25f, FontStyle.Regular);
            buttonAbout.Font = new Font("Century Gothic", 11.25f, FontStyle.Regular);
            //Usercontrols ind der Navbar werden gemarkt
            switch (currentTabIndex)
            {
                case 1:
                    userControlSearch1.Visible = true;
                    buttonSearch.BackColor = Colors.buttonMarked;
                    buttonSearch.Font = new Font("Century Gothic", 11.25f, FontStyle.Bold);
                    break;
                case 2:
                    userControlSearchNL.Visible = true;
                    buttonSearch2.BackColor = Colors.buttonMarked;
                    buttonSearch2.Font = new Font("Century Gothic", 11.25f, FontStyle.Bold);
                    break;
                case 10:
                    userControlSapImport1.Visible = true;
                    buttonSapImport.BackColor = Colors.buttonMarked;
                    buttonSapImport.Font = new Font("Century Gothic", 11.25f, FontStyle.Bold);
                    break;
                case 15:
                    userControlOrderSearch.Visible = true;
                    buttonOrder.BackColor = Colors.buttonMarked;
                    buttonOrder.Font = new Font("Century Gothic", 11.25f, FontStyle.Bold);
                    break;
                case 16:
                    userControlManualSearch.Visible = true;
                    buttonManual.BackColor = Colors.buttonMarked;
                    buttonManual.Font = new Font("Century Gothic", 11.25f, FontStyle.Bold);
                    break;
                case 20:
                    userControlSettings1.Visible = true;
                    buttonSettings.BackColor = Colors.buttonMarked;
                    buttonSettings.Font = new Font("Century Gothic", 11.25f, FontStyle.Bold);
                    break;                   
                case 30:
                    userControlAbout1.Visible = true;
                    buttonAbout.BackColor = Colors.buttonMarked;
                    buttonAbout.Font = new Font("Century Gothic", 11.25f, FontStyle.Bold);
                    break;
                // The products button is only re-colored; its font keeps the 9-point size set in
                // the designer.
                case 40:
                    userControlWelviraProducts1.Visible = true;
                    buttonWelviraProducts.BackColor = Colors.buttonMarked;
                    break;
                default:
                    break;
            }
            // Stored after the switch, even for codes that show no view.
            currentTab = currentTabIndex;
        }
        
    }
}
