/*
 * Search panel that runs a file search on a worker thread and lists the hits as rows of checkbox,
 * open button and print button in a scrolling panel. Each search appends its hits plus one header
 * entry to the parallel name and path arrays, which are trimmed to the newest maxResults entries.
 * The rows are then rebuilt so that the newest entry is on top. Checked rows feed the
 * selectedFiles list used by the mail, print-selection and save buttons. Search history is kept
 * per tab in the application settings as one separator-joined string.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using System.Collections;
using System.Threading;
using DocumentViewer.Klassen;


namespace DocumentViewer
{
    public class UserControlSearch : UserControl
    {
        private System.ComponentModel.IContainer components = null;
        private Button btnSearch;
        private Panel panelResultOfSearch;
        private CheckBox cbSelectAll;
        private Button btnPrintSelection;
        public ComboBox comBoxSearch;
        private Button btnDeleteResults;
        private Button btnSendMail;
        private Button btnSave;
        private Label labelNotFound;
        private ToolTip toolTip1;

        /// <summary>
        /// Search roots read from settings by the worker thread; searchOnePath is then overwritten
        /// by the out value of ModifyUserInput.
        /// </summary>
        string searchOnePath = "";
        string searchTwoPath = "";
        /// <summary>
        /// Out value from ModifyUserInput, passed to WindowsSearch only for tab 1.
        /// </summary>
        private bool materialNumber = false;
        /// <summary>
        /// Parallel to searchedFilePath: each search appends its file names and then one extra slot
        /// for a header line with the hit count. That header slot stays null in searchedFilePath.
        /// </summary>
        string[] searchedFileName = new string[0];
        string[] searchedFilePath = new string[0];
        /// <summary>
        /// Eight combo box history slots, filled by InitializeComboBox; entries not overwritten by
        /// a later call keep their old value.
        /// </summary>
        readonly string[] dataSourceComBox = new string[8];
        /// <summary>
        /// Full paths of the checked rows, kept in step by SelectSingleComboBox_CheckedChanged.
        /// </summary>
        ArrayList selectedFiles = new ArrayList();
        /// <summary>
        /// One control per entry index, resized together with searchedFileName in ResizeArrays.
        /// </summary>
        Button[] btnResultOfSearch = new Button[0];
        Button[] btnPrint = new Button[0];
        CheckBox[] cbResultOfSearch = new CheckBox[0];


        public UserControlSearch()
        {
            InitializeComponent();
            // Empty input loads the stored history into the combo box without adding an entry.
            InitializeComboBox("");
            btnSearch.BackColor = Klassen.Colors.navMark;
        }

        /// <summary>
        /// Returns after starting the thread. Every exit path of the worker re-enables
        /// comBoxSearch, which the click handlers use as a "search running" flag.
        /// </summary>
        public void Search(string userInput)
        {
            try
            {
                string userInputForDisplay = "";

                string[] foundResultsWinSearch = null;
                int foundResultsWinSearchLength = 0;

                comBoxSearch.Focus();
                comBoxSearch.BackColor = Color.White;
                labelNotFound.Visible = false;
                // The callers disable the combo box before calling, so an empty query must
                // re-enable it here.
                if (userInput.Length == 0)
                {
                    comBoxSearch.Enabled = true;
                    return;
                }

                // Unchecking fires each checkbox's CheckedChanged, which removes its path from
                // selectedFiles before new rows arrive.
                SelectAllComboBoxes(false);

                Application.UseWaitCursor = true;

                cbSelectAll.Checked = false;

                // Puts the query into the first history slot before InitializeComboBox rebuilds
                // the list.
                dataSourceComBox[0] = userInput;

                userInputForDisplay = userInput;

                InitializeComboBox(userInput);

                // Worker thread: the search, the filtering and ResizeArrays run here. Every
                // control access is marshalled back with Invoke, which blocks until the UI thread
                // has run the delegate.
                Thread th = new Thread(() => { try {
                    userInputForDisplay = userInput;
                    searchOnePath = Properties.Settings.Default.folderPath;
                    searchTwoPath = Properties.Settings.Default.folderPath2;
                    materialNumber = false;

                    string searchCommand = Klassen.Search.ModifyUserInput(userInput, searchOnePath, out materialNumber, out searchOnePath);

                    // Only tabs 1, 2 and 15 run a search. On any other tab the result stays null
                    // and the "not found" branch below is taken.
                    if (Form1.currentTab.Equals(1))
                    {
                        foundResultsWinSearch = Klassen.Search.WindowsSearch(searchCommand, searchOnePath, materialNumber, false, false);

                    }
                    else if (Form1.currentTab.Equals(2))
                    {
                        foundResultsWinSearch = Klassen.Search.WindowsSearch(searchCommand, searchTwoPath, false, false, false);
                    }
                    else if (Form1.currentTab.Equals(15))
                    {
                        foundResultsWinSearch = Klassen.Search.WindowsSearch(searchCommand, Properties.Settings.Default.orderPath, false, false, false);
                    }

                    foundResultsWinSearchLength = foundResultsWinSearch?.Length ?? 0;

                    // Keine Ergebnisse?
                    if (foundResultsWinSearch is null || foundResultsWinSearchLength == 0)
                    {
                        // Marks the box red, puts the query back and shows the not-found label.
                        Invoke(new Action(() => {
                            comBoxSearch.Enabled = true;
                            comBoxSearch.Focus();
                            comBoxSearch.BackColor = Color.Red;
                            comBoxSearch.Text = userInput;
                            labelNotFound.Visible = true;
                            Application.UseWaitCursor = false;
                        }));

                        return;
                    }

                    // div mapping
                    string[] foundFiles = Klassen.Search.DeleteUnusedResults(foundResultsWinSearch, "all");
                    string[] file = Klassen.Search.DeleteUnusedResults(foundResultsWinSearch, "all");
                    if (Properties.Settings.Default.SearchReultsReverse)
                    {
                        Array.Reverse(foundFiles, 0, foundFiles.Length);
                        Array.Reverse(file, 0, file.Length);
                    }

                    int allFoundedFiles = foundFiles.Length;
                    for (int i = 0; i < foundFiles.Length; i++)
                    {
                        // Keeps the text after the last '/' and then after the last '\\', e.g.
                        // "C:\\docs\\a.pdf" becomes "a.pdf".
                        string[] splittedPath = foundFiles[i].Split('/');
                        string[] splittedFileName = splittedPath[splittedPath.Length - 1].Split('\\');
                        foundFiles[i] = splittedFileName[splittedFileName.Length - 1];
                    }

                    // Search results for Display
                    int lengthBeforeActualSearch = searchedFileName.Length;
                    // The + 1 counts the header slot that ResizeArrays adds for this search.
                    if (lengthBeforeActualSearch + foundFiles.Length + 1 > Properties.Settings.Default.maxResults)
                    {
                        // too many searchresults

                        if (Properties.Settings.Default.alertMaxResults && lengthBeforeActualSearch > 0)
                        {
                            DialogResult maxResResult = DialogResult.OK;
                            Invoke(new Action(() => {
                                // maxResResult is read after Invoke returns, which works because
                                // Invoke runs the dialog synchronously.
                                using (DialogMaxResults maxRes = new DialogMaxResults()) { maxResResult = maxRes.ShowDialog(this); }
                            }));

                            if (maxResResult == DialogResult.Cancel)
                            {
                                Invoke(new Action(() => {
                                    comBoxSearch.Enabled = true;
                                    comBoxSearch.Focus();

                                    Application.UseWaitCursor = false;
                                }));
                                return;
                            }
                        }
                    }

                    // From here allFoundedFiles is the total number of entries after trimming, not
                    // the hit count of this search.
                    allFoundedFiles = ResizeArrays(foundFiles, file, lengthBeforeActualSearch);
                    

                    // The last slot is the header slot left null by ResizeArrays. Trimming keeps
                    // the tail, so the slot survives it. The marker suffix lets
                    // CreateNewResultLine tell header rows from file rows.
                    if (searchedFileName[searchedFileName.Length - 1] is null)
                    {
                        if (foundFiles.Length > Properties.Settings.Default.maxResults)
                        {
                            // Searchresult for Display on ComBoBox(search results) 
                            searchedFileName[searchedFileName.Length - 1] = userInputForDisplay + " - Anzahl Ergebnisse: " + foundFiles.Length + " - Begrenzt auf: " + Properties.Settings.Default.maxResults + "_searchedByWELVIRA_";
                        }
                        else
                        {
                            // Searchresult for Display on ComBoBox(search results) 
                            searchedFileName[searchedFileName.Length - 1] = userInputForDisplay + " - Anzahl Ergebnisse: " + foundFiles.Length + "_searchedByWELVIRA_";
                        }
                    }

                    Invoke(new Action(() =>
                    {
                        // set ScrollBar to Top
                        panelResultOfSearch.VerticalScroll.Value = panelResultOfSearch.VerticalScroll.Minimum;

                        //create buttons which show the results 
                        int linePos = 20;
                        // Rows are stacked 26 pixels apart starting at y = 20. All rows are
                        // reconfigured because the entries shift when new ones are appended.
                        for (int i = 0; i < allFoundedFiles; i++)
                        {
                            CreateNewResultLine(i, lengthBeforeActualSearch, linePos, allFoundedFiles);
                            linePos = linePos + 26;
                        }

                        comBoxSearch.Enabled = true;
                        comBoxSearch.Focus();

                        Application.UseWaitCursor = false;
                    }));
                } catch {
                    // Fehler im Such-Thread: Suchfeld wieder freigeben, statt die Anwendung zu beenden
                    if (IsHandleCreated)
                    {
                        Invoke(new Action(() => {
                            comBoxSearch.Enabled = true;
                            Application.UseWaitCursor = false;
                            MessageBox.Show("Suche konnte aufgrund eines Fehlers nicht ausgeführt werden (error 11)\nBitte wenden Sie sich an Ihren IT- oder EDV - Ansprechpartner!");
                        }));
                    }
                } });
                th.Start();
            } catch
            {
                // Reached only for failures before the thread starts.
                MessageBox.Show("Suche konnte aufgrund eines Fehlers nicht ausgeführt werden (error 11)\nBitte wenden Sie sich an Ihren IT- oder EDV - Ansprechpartner!");
            }
        }



        /// <summary>
        /// Grows every array by fileName.Length + 1 and copies the new names and paths in at
        /// lengthBeforeActualSearch. The last new slot stays null for the header. If the total
        /// exceeds maxResults, only the newest maxResults entries are kept. Example: 5 old entries,
        /// 3 new files, maxResults 6: the arrays grow to 9, names go to 5..7, slot 8 is null, and
        /// indices 3..8 are kept, so the method returns 6.
        /// </summary>
        public int ResizeArrays(string[] fileName, string[] filePath, int lengthBeforeActualSearch)
        {
            // resize Arrays an kopieren
            Array.Resize(ref btnResultOfSearch, (searchedFileName.Length + fileName.Length + 1));
            Array.Resize(ref btnPrint, (searchedFileName.Length + fileName.Length + 1));
            Array.Resize(ref cbResultOfSearch, (searchedFileName.Length + fileName.Length + 1));
            Array.Resize(ref searchedFileName, (searchedFileName.Length + fileName.Length + 1));
            Array.Resize(ref searchedFilePath, (searchedFilePath.Length + fileName.Length + 1));
            Array.Copy(fileName, 0, searchedFileName, lengthBeforeActualSearch, fileName.Length);
            Array.Copy(filePath, 0, searchedFilePath, lengthBeforeActualSearch, filePath.Length);

            // maximale Suchergebnisse kürzen
            int allFoundedFiles = searchedFileName.Length;
            if (allFoundedFiles > Properties.Settings.Default.maxResults)
            {
                allFoundedFiles = Properties.Settings.Default.maxResults;
                string[] searchedFileNameTemp = new string[allFoundedFiles];
                string[] searchedFilePathTemp = new string[allFoundedFiles];
                Array.Copy(searchedFileName, (searchedFileName.Length - allFoundedFiles), searchedFileNameTemp, 0, allFoundedFiles);
                Array.Copy(searchedFilePath, (searchedFilePath.Length - allFoundedFiles), searchedFilePathTemp, 0, allFoundedFiles);
                // These resizes are overwritten by the temp arrays two lines down for the name and
                // path arrays. The three control arrays are cut to the same length.
                Array.Resize(ref searchedFileName, allFoundedFiles);
                Array.Resize(ref searchedFilePath, allFoundedFiles);
                Array.Resize(ref btnResultOfSearch, allFoundedFiles);
                Array.Resize(ref btnPrint, allFoundedFiles);
                Array.Resize(ref cbResultOfSearch, allFoundedFiles);
                searchedFileName = searchedFileNameTemp;
                searchedFilePath = searchedFilePathTemp;
            }

            return allFoundedFiles;
        }

        public void DeleteResults()
        {
            // Every list field, including selectedFiles, is replaced by the out values of the
            // helper.
            Klassen.Search.DeleteResults(btnResultOfSearch, btnPrint, cbResultOfSearch, out btnResultOfSearch, out btnPrint, out cbResultOfSearch, out searchedFileName, out searchedFilePath, out selectedFiles);
        }

        /// <summary>
        /// History strings are split on '♥'. Tabs 0 and 1 share one setting, tab 15 has its own,
        /// and every other tab uses the third. A non-empty query is shifted in at the front and
        /// drops the last element. At most eight non-null elements are stored back, each followed
        /// by '♥'. Any exception is swallowed.
        /// </summary>
        public void InitializeComboBox(string userInput)
        {
            try
            {
                // get prev search results
                string allSearch = "";
                string actSearch = "";
                if (Form1.currentTab.Equals(0) || Form1.currentTab.Equals(1))
                {
                   actSearch = Properties.Settings.Default.showSearchedMsg;
                }
                else if (Form1.currentTab.Equals(15))
                {
                    actSearch = Properties.Settings.Default.showSearchedMsgOrder;
                }
                else
                {
                    actSearch = Properties.Settings.Default.showSearchedMsgNL;
                }

                string[] searchArray = actSearch.Split('♥');

                // add actual search
                if (!userInput.Equals(""))
                {
                    // Shifts every element one place to the right, dropping the last one, so the
                    // query can take index 0.
                    for (int j = searchArray.Length - 1; j > 0; j--)
                    {
                        searchArray[j] = searchArray[j - 1];
                    }

                    searchArray[0] = userInput;
                }

                // create search string for Properties
                for (int i = 0; i < 8; i++)
                {
                    if (i < searchArray.Length)
                    {
                        if (searchArray[i] != null)
                        {
                            allSearch = allSearch + searchArray[i] + '♥';
                        }
                    }
                }

                // datasource for comboBox
                for (int i = 0; i < searchArray.Length - 1; i++)
                {
                    dataSourceComBox[i] = searchArray[i];
                }

                // save prev search results
                if (Form1.currentTab.Equals(0) || Form1.currentTab.Equals(1))
                {
                    Properties.Settings.Default.showSearchedMsg = allSearch;
                }
                else if (Form1.currentTab.Equals(15))
                {
                    Properties.Settings.Default.showSearchedMsgOrder = allSearch;
                }
                else
                {
                    Properties.Settings.Default.showSearchedMsgNL = allSearch;
                }

                // Saved on every call, including the call from the constructor.
                Properties.Settings.Default.Save();

                comBoxSearch.Items.Clear();

                // add actual search; actual search is zero to top
                if (!userInput.Equals(""))
                {
                    comBoxSearch.Items.Add(userInput);
                }

                // add prev search results
                bool addedBefore = false;
                // The first entry equal to the query (ordinal) is skipped because the query was
                // already added as the top item. Later duplicates are still listed.
                for (int i = 0; i < dataSourceComBox.Length; i++)
                {
                    if (dataSourceComBox[i] != null)
                    {
                        if ((dataSourceComBox[i] != userInput) || (addedBefore))
                        {
                            comBoxSearch.Items.Add(dataSourceComBox[i]);
                        }
                        else if (dataSourceComBox[i].Equals(userInput, StringComparison.Ordinal))
                        {
                            addedBefore = true;
                        }
                    }

                }
                comBoxSearch.Text = "";
            } catch { }
        }

        /// <summary>
        /// Row index 0 is drawn at the top and shows entry maxSearchResults - 1 - index, so the
        /// newest header comes first. Example with 6 entries: row 0 shows entry 5 and row 1 shows
        /// entry 4. Controls and event handlers are created only for indices at or beyond
        /// oldSearchLength; existing rows are only reconfigured, so no handler is attached twice.
        /// </summary>
        public void CreateNewResultLine(int index, int oldSearchLength, int linePos, int maxSearchResults)
        {
            int newResultRelWidth = panelResultOfSearch.Width;
            int newResultRelWidthNoScroll = newResultRelWidth;

            // create result line BUT NOT new results if it exists
            if (index >= oldSearchLength)
            {
                btnResultOfSearch[index] = new Button();
                btnPrint[index] = new Button();
                cbResultOfSearch[index] = new CheckBox();

                Klassen.Search.newResultLine(cbResultOfSearch[index], btnResultOfSearch[index], btnPrint[index], linePos, 0, newResultRelWidth);

                // bug fix ? for ScrollBar - new result line is to long; No VisibleChange Event available
                if (panelResultOfSearch.VerticalScroll.Visible)
                {
                    btnResultOfSearch[index].Width -= 17;
                    btnPrint[index].Location = new Point(btnPrint[index].Location.X - 17, linePos);
                }

                //add to panel 
                panelResultOfSearch.Controls.Add(btnPrint[index]);
                panelResultOfSearch.Controls.Add(btnResultOfSearch[index]);
                panelResultOfSearch.Controls.Add(cbResultOfSearch[index]);
            }


            // The index is passed to the config helpers; the click and check handlers parse the
            // control's Name back into this row index.
            Klassen.Search.cbConfig(cbResultOfSearch[index], index);
            if (index >= oldSearchLength)
            {
                cbResultOfSearch[index].CheckedChanged += new EventHandler(SelectSingleComboBox_CheckedChanged);
            }

            Klassen.Search.btnResultConfig(btnResultOfSearch[index], linePos, index, searchedFileName[maxSearchResults - 1 - index], 0, newResultRelWidth);
            if (index >= oldSearchLength)
            {
                btnResultOfSearch[index].Click += new EventHandler(OpenButton_click);
            }



            Klassen.Search.btnPrintConfig(btnPrint[index], index);
            if (index >= oldSearchLength)
            {
                btnPrint[index].Click += new EventHandler((sender, e) => { PrintButton_click(sender, e); });
            }

            // bug fix ?
            if (panelResultOfSearch.VerticalScroll.Visible)
            {
                newResultRelWidthNoScroll -= 17;
            }

            // The header flag comes from the marker suffix, and the text is shown with the marker
            // removed.
            Klassen.Search.PartingLineConfig(cbResultOfSearch[index], btnResultOfSearch[index], btnPrint[index], linePos, searchedFileName[maxSearchResults - 1 - index].Replace("_searchedByWELVIRA_", ""), searchedFileName[maxSearchResults - 1 - index].EndsWith("_searchedByWELVIRA_"), 0, newResultRelWidthNoScroll);
        }

        /// <summary>
        /// With true, each checkbox is set to its Enabled value, so disabled rows end unchecked.
        /// With false, all are cleared. Each change fires the checkbox's CheckedChanged handler,
        /// which updates selectedFiles.
        /// </summary>
        public void SelectAllComboBoxes(bool addFiles)
        {
            if (addFiles)
            {
                for (int i = 0; i < cbResultOfSearch.Length; i++)
                {
                    cbResultOfSearch[i].Checked = cbResultOfSearch[i].Enabled;
                }
            }
            else
            {
                for (int i = 0; i < cbResultOfSearch.Length; i++)
                {
                    cbResultOfSearch[i].Checked = false;
                }
            }
        }


        // Events ##########################################################
        private void btnSearch_Click(object sender, EventArgs e)
        {
            if(!comBoxSearch.Enabled)
            {
                // Search Button is disabled - search is currently running!
                return;
            }

            // Disabled until the worker re-enables it; this blocks a second search and clearing
            // while one runs.
            comBoxSearch.Enabled = false;
            Search(comBoxSearch.Text);
        }

        public void SearchByEnter_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                comBoxSearch.Enabled = false;
                Search(comBoxSearch.Text);
            }
        }

        public void OpenButton_click(object sender, EventArgs e)
        {
            // Uses the same reversed mapping as the row display: with 6 entries, the button named
            // "0" opens path index 5.
            int btnNumber = int.Parse((sender as Button).Name);

            Klassen.Search.StartProcess(this.searchedFilePath[this.searchedFilePath.Length - btnNumber - 1]);
        }

        public void PrintButton_click(object sender, EventArgs e)
        {
            int btnNumber = int.Parse((sender as Button).Name);

            Klassen.Search.PrintSingleFile(searchedFilePath[searchedFilePath.Length - btnNumber - 1]);
        }

        public void SendMailButton_Click(object sender, EventArgs e)
        {
            Klassen.Search.AddAttachmentToMail(selectedFiles, "Dokumente");
        }

        public void PrintSelectionButton_Click(object sender, EventArgs e)
        {
            Klassen.Search.PrintSelection(selectedFiles);
        }

        public void DeleteResultsButton_Click(object sender, EventArgs e)
        {
            // Clearing is refused while a search is running, because the worker thread is still
            // resizing the same arrays.
            if (!comBoxSearch.Enabled)
            {
                // Search Button is disabled - search is currently running!
                return;
            }

            DeleteResults();
        }

        public void SelectSingleComboBox_CheckedChanged(object sender, EventArgs e)
        {
            CheckBox singleCheckBox = sender as CheckBox;
            int index = int.Parse(singleCheckBox.Name);

            if (singleCheckBox.Checked)
            {
                // The index is mirrored exactly as in OpenButton_click. ArrayList.Remove drops
                // only the first matching path.
                selectedFiles.Add(searchedFilePath[searchedFilePath.Length - 1 - index]);
            }
            else
            {
                selectedFiles.Remove(searchedFilePath[searchedFilePath.Length - 1 - index]);
            }
        }

        public void SelectAllComboBox_CheckedChanged(object sender, EventArgs e)
        {
            CheckBox singleCheckBox = sender as CheckBox;
            // The state of the select-all box decides between checking all enabled rows and
            // clearing every row.
            SelectAllComboBoxes(singleCheckBox.Checked);
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            Klassen.Search.SaveSelection(selectedFiles);
        }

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
            this.components = new System.ComponentModel.Container();
            this.panelResultOfSearch = new Panel();
            this.cbSelectAll = new CheckBox();
            this.comBoxSearch = new ComboBox();
            this.labelNotFound = new Label();
            this.toolTip1 = new ToolTip(this.components);
            this.btnSave = new Button();
            this.btnSendMail = new Button();
            this.btnDeleteResults = new Button();
            this.btnPrintSelection = new Button();
            this.btnSearch = new Button();
            this.SuspendLayout();
            // 
            // panelResultOfSearch
            // 
            this.panelResultOfSearch.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.panelResultOfSearch.AutoScroll = true;
            this.panelResultOfSearch.BackColor = Color.Transparent;
            this.panelResultOfSearch.Location = new Point(0, 72);
            this.panelResultOfSearch.Name = "panelResultOfSearch";
            this.panelResultOfSearch.Size = new Size(725, 278);
            this.panelResultOfSearch.TabIndex = 6;
            // 
            // cbSelectAll
            // 
            this.cbSelectAll.AutoSize = true;
            this.cbSelectAll.Font = new Font("Century Gothic", 9F);
            this.cbSelectAll.ForeColor = Color.FromArgb(64, 64, 64);
            this.cbSelectAll.Location = new Point(4, 49);
            this.cbSelectAll.Name = "cbSelectAll";
            this.cbSelectAll.Size = new Size(136, 21);
            this.cbSelectAll.TabIndex = 5;
            this.cbSelectAll.Text = "alles an/abwählen";
            this.cbSelectAll.UseVisualStyleBackColor = true;
            this.cbSelectAll.CheckedChanged += new EventHandler(this.SelectAllComboBox_CheckedChanged);
            // 
            // comBoxSearch
            // 
            this.comBoxSearch.Font = new Font("Century Gothic", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.comBoxSearch.ForeColor = Color.FromArgb(64, 64, 64);
            this.comBoxSearch.FormattingEnabled = true;
            this.comBoxSearch.Location = new Point(3, 16);
            this.comBoxSearch.Name = "comBoxSearch";
            this.comBoxSearch.Size = new Size(246, 29);
            this.comBoxSearch.TabIndex = 0;
            this.comBoxSearch.KeyDown += new KeyEventHandler(this.SearchByEnter_KeyDown);
            // 
            // labelNotFound
            // 
            this.labelNotFound.AutoSize = true;
            this.labelNotFound.Font = new Font("Century Gothic", 8.25F);
            this.labelNotFound.ForeColor = Color.FromArgb(64, 64, 64);
            this.labelNotFound.Location = new Point(3, 0);
            this.labelNotFound.Name = "labelNotFound";
            this.labelNotFound.Size = new Size(225, 16);
            this.labelNotFound.TabIndex = 8;
            this.labelNotFound.Text = "Es konnte keine Datei gefunden werden!";
            this.labelNotFound.Visible = false;
            // 
            // toolTip1
            // 
            this.toolTip1.AutoPopDelay = 10000;
            this.toolTip1.InitialDelay = 500;
            this.toolTip1.ReshowDelay = 100;
            // 
            // btnSave
            // 
            this.btnSave.BackColor = Color.FromArgb(120, 120, 120);
            this.btnSave.FlatAppearance.BorderSize = 0;
            this.btnSave.FlatStyle = FlatStyle.Flat;
            this.btnSave.Font = new Font("Century Gothic", 9F);
            this.btnSave.ForeColor = Color.White;
            this.btnSave.Image = Properties.Resources.saveAl_32white;
            this.btnSave.Location = new Point(499, 9);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new Size(48, 40);
            this.btnSave.TabIndex = 7;
            this.btnSave.TextImageRelation = TextImageRelation.ImageBeforeText;
            this.toolTip1.SetToolTip(this.btnSave, "ausgewählte Dateien auf PC speichern");
            this.btnSave.UseVisualStyleBackColor = false;
            this.btnSave.Click += new EventHandler(this.btnSave_Click);
            // 
            // btnSendMail
            // 
            this.btnSendMail.BackColor = Color.FromArgb(120, 120, 120);
            this.btnSendMail.FlatAppearance.BorderSize = 0;
            this.btnSendMail.FlatStyle = FlatStyle.Flat;
            this.btnSendMail.Font = new Font("Century Gothic", 9F);
            this.btnSendMail.ForeColor = Color.White;
            this.btnSendMail.Image = Properties.Resources.sendEmail32white;
            this.btnSendMail.Location = new Point(391, 9);
            this.btnSendMail.Name = "btnSendMail";
            this.btnSendMail.Size = new Size(48, 40);
            this.btnSendMail.TabIndex = 2;
            this.btnSendMail.TextImageRelation = TextImageRelation.ImageBeforeText;
            this.toolTip1.SetToolTip(this.btnSendMail, "ausgewählte Dokumente an Email anhängen ");
            this.btnSendMail.UseVisualStyleBackColor = false;
            this.btnSendMail.Click += new EventHandler(this.SendMailButton_Click);
            // 
            // btnDeleteResults
            // 
            this.btnDeleteResults.BackColor = Color.FromArgb(120, 120, 120);
            this.btnDeleteResults.FlatAppearance.BorderSize = 0;
            this.btnDeleteResults.FlatStyle = FlatStyle.Flat;
            this.btnDeleteResults.Font = new Font("Century Gothic", 9F);
            this.btnDeleteResults.ForeColor = Color.White;
            this.btnDeleteResults.Image = Properties.Resources.broom32white;
            this.btnDeleteResults.Location = new Point(553, 9);
            this.btnDeleteResults.Name = "btnDeleteResults";
            this.btnDeleteResults.Size = new Size(48, 40);
            this.btnDeleteResults.TabIndex = 4;
            this.btnDeleteResults.TextImageRelation = TextImageRelation.ImageBeforeText;
            this.toolTip1.SetToolTip(this.btnDeleteResults, "Ergebnisliste leeren");
            this.btnDeleteResults.UseVisualStyleBackColor = false;
            this.btnDeleteResults.Click += new EventHandler(this.DeleteResultsButton_Click);
            // 
            // btnPrintSelection
            // 
            this.btnPrintSelection.BackColor = Color.FromArgb(120, 120, 120);
            this.btnPrintSelection.FlatAppearance.BorderSize = 0;
            this.btnPrintSelection.FlatStyle = FlatStyle.Flat;
            this.btnPrintSelection.Font = new Font("Century Gothic", 9F);
            this.btnPrintSelection.ForeColor = Color.White;
            this.btnPrintSelection.Image = Properties.Resources.print32white;
            this.btnPrintSelection.Location = new Point(445, 9);
            this.btnPrintSelection.Name = "btnPrintSelection";
            this.btnPrintSelection.Size = new Size(48, 40);
            this.btnPrintSelection.TabIndex = 3;
            this.btnPrintSelection.TextImageRelation = TextImageRelation.ImageBeforeText;
            this.toolTip1.SetToolTip(this.btnPrintSelection, "ausgewählte Dokumente Drucken");
            this.btnPrintSelection.UseVisualStyleBackColor = false;
            this.btnPrintSelection.Click += new EventHandler(this.PrintSelectionButton_Click);
            // 
            // btnSearch
            // 
            this.btnSearch.BackColor = Color.Gray;
            this.btnSearch.FlatAppearance.BorderSize = 0;
            this.btnSearch.FlatStyle = FlatStyle.Flat;
            this.btnSearch.Font = new Font("Century Gothic", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.btnSearch.ForeColor = Color.White;
            this.btnSearch.Image = Properties.Resources.search32white;
            this.btnSearch.Location = new Point(255, 9);
            this.btnSearch.Name = "btnSearch";
            this.btnSearch.Size = new Size(130, 40);
            this.btnSearch.TabIndex = 1;
            this.btnSearch.Text = "Suchen";
            this.btnSearch.TextImageRelation = TextImageRelation.ImageBeforeText;
            this.btnSearch.UseVisualStyleBackColor = false;
            this.btnSearch.Click += new EventHandler(this.btnSearch_Click);
            // 
            // UserControlSearch
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = Color.White;
            this.Controls.Add(this.labelNotFound);
            this.Controls.Add(this.btnSave);
            this.Controls.Add(this.btnSendMail);
            this.Controls.Add(this.btnDeleteResults);
            this.Controls.Add(this.comBoxSearch);
            this.Controls.Add(this.btnPrintSelection);
            this.Controls.Add(this.cbSelectAll);
            this.Controls.Add(this.panelResultOfSearch);
            this.Controls.Add(this.btnSearch);
            this.DoubleBuffered = true;
            this.Name = "UserControlSearch";
            this.Size = new Size(725, 350);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
