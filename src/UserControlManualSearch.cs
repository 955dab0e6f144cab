/*
 * Runs a manual file search on a worker thread and lists the hits as rows of checkbox, open button
 * and print button inside a scrolling panel. Each new search is appended to earlier results, and
 * the rows are shown newest first. Five parallel arrays hold the results and must stay
 * index-aligned; ResizeArrays grows and trims them together, and CreateNewResultLine maps a row
 * index i to array element Length-1-i. Ticked checkboxes keep selectedFiles up to date, and the
 * mail, print and save buttons act on that list. The last eight search terms are kept in the
 * settings so they can be shown in the combo box.
 */
using System;
using System.Collections;
using System.Windows.Forms;

using DocumentViewer.Klassen;
using DocumentViewer.Properties;
using System.Threading;

namespace DocumentViewer
{
    public partial class UserControlManualSearch : UserControl
    {
        /// <summary>
        /// Read from Settings.Default.manualPath on the worker thread at the start of every search.
        /// </summary>
        private string searchPath = "";
        /// <summary>
        /// Row controls, index-aligned with searchedFileName; row i shows element Length-1-i, so
        /// the newest entries appear at the top.
        /// </summary>
        private Button[] btnResultOfSearch = new Button[0];
        private Button[] btnPrint = new Button[0];
        private CheckBox[] cbResultOfSearch = new CheckBox[0];
        /// <summary>
        /// Display names. Each search adds one extra trailing element that holds the header text,
        /// marked by the "_searchedByWELVIRA_" suffix.
        /// </summary>
        private string[] searchedFileName = new string[0];
        /// <summary>
        /// Full paths, parallel to searchedFileName. The click handlers read them back with the
        /// reversed index Length-1-row.
        /// </summary>
        private string[] searchedFilePath = new string[0];

        /// <summary>
        /// Filled by InitializeComboBox from the saved history; a null slot is skipped when the
        /// drop-down is rebuilt.
        /// </summary>
        private readonly string[] dataSourceComBox = new string[8]; //letzte 7 Suchen anzeigen 
        private bool materialNumber = false; //für die Suche nach Matnr mit _00 oder _10
        /// <summary>
        /// Paths of the ticked result rows. Entries are added and removed only by
        /// SelectSingleComboBox_CheckedChanged.
        /// </summary>
        private ArrayList selectedFiles = new ArrayList();
        public UserControlManualSearch()
        {
            InitializeComponent();
            // An empty term rebuilds the drop-down from the saved history without adding a new
            // entry.
            InitializeComboBox(""); //comboBox asu EinstellungsDatei(settings) zuweisen
            this.btnSearch.BackColor = Colors.navMark;
        }
        #region Methoden
        /// <summary>
        /// Must be called on the UI thread with comBoxSearch already disabled by the caller. Every
        /// exit path re-enables it and clears the wait cursor.
        /// </summary>
        public void Search(string userInput) //searchButton_click
        {
            try
            {
                string userInputForDisplay = "", foundPath = "";
                string[] foundResultsWinSearch = null;

                comBoxSearch.Focus();
                comBoxSearch.BackColor = System.Drawing.Color.White;

                labelNotFound.Visible = false;

                // An empty term does nothing except give the search field back to the user.
                if (userInput.Length == 0)
                {
                    comBoxSearch.Enabled = true;
                    return;
                }

                // Unchecking every row fires its CheckedChanged handler, which removes that row's
                // path from selectedFiles. A new search therefore starts with an empty selection.
                SelectAllComboBoxes(false); //alle deaktivieren
                Application.UseWaitCursor = true;
                cbSelectAll.Checked = false; //bei neuer suche checkbox auf false setzen

                dataSourceComBox[0] = userInput; //letzen Suchbegriff anzeigen

                userInputForDisplay = userInput;
                InitializeComboBox(userInput);
                // Read here on the UI thread, because the worker thread below must not touch
                // controls directly.
                string language = textBoxLanguage.Text;

                // The search runs off the UI thread so the form stays responsive. Every control
                // update inside it goes through Invoke.
                Thread searchThread = new Thread(() =>
                { try {
                    userInputForDisplay = userInput;
                    this.searchPath = Settings.Default.manualPath;
                    materialNumber = false;

                    foundResultsWinSearch = Klassen.Search.WindowsSearch(Klassen.Search.ModifyUserInput(userInput, this.searchPath, out this.materialNumber, out foundPath), this.searchPath, true, false, true);  //suche mit WinAPI anstatt des WinIdx services
                    int foundResultsWinSearchLength = foundResultsWinSearch?.Length ?? 0;

                    // When nothing is found, the field turns red, the typed term is restored and
                    // the not-found label is shown.
                    if (foundResultsWinSearch == null | foundResultsWinSearchLength == 0)
                    {
                        Invoke((Action)delegate ()
                        {
                            comBoxSearch.Enabled = true;
                            comBoxSearch.Focus();
                            comBoxSearch.BackColor = System.Drawing.Color.Red;
                            comBoxSearch.Text = userInput;
                            labelNotFound.Visible = true;
                            Application.UseWaitCursor = false;
                        });
                        return;
                    }

                    var allFilesFiltered = new System.Collections.Generic.List<string>();
                    foreach (string singlePath in foundResultsWinSearch)
                    {
                        // With a language code entered, only file names whose characters 8 and 9
                        // match it, ignoring case, are kept. For example, "12345678EN_x.pdf"
                        // passes for "en". Names shorter than 10 characters are dropped.
                        if (string.IsNullOrEmpty(language))
                        {
                            allFilesFiltered.Add(singlePath);
                        }
                        else
                        {
                            // Splitting on both separators makes the last element the bare file
                            // name for either kind of path.
                            string[] splittedPath = System.Text.RegularExpressions.Regex.Split(singlePath, @"[\\/]");
                            if (splittedPath[splittedPath.Length - 1].Length >= 10 && (splittedPath[splittedPath.Length - 1].Substring(8, 2).ToLower()) == (language.ToLower()))
                            {
                                allFilesFiltered.Add(singlePath);
                            }
                        }
                    }

                    // The two arrays come from the same input. The short copy is cut down to file
                    // names below, and the long copy keeps the full paths.
                    string[] searchedPathShort = Klassen.Search.DeleteUnusedResults(allFilesFiltered.ToArray(), "all");
                    string[] searchedPathLong = Klassen.Search.DeleteUnusedResults(allFilesFiltered.ToArray(), "all");

                    // Both arrays are reversed together so that name and path stay at the same
                    // index.
                    if (Settings.Default.SearchReultsReverse)
                    {
                        Array.Reverse(searchedPathShort, 0, searchedPathShort.Length);
                        Array.Reverse(searchedPathLong, 0, searchedPathLong.Length);
                    }

                    // Counted before ResizeArrays trims anything, so the header can report the
                    // real number of hits.
                    int allSearchedFiles = searchedPathShort.Length; //für Infotext: "-00/-10 Suche" bzw. bei mehr als X Ergebnis -> Suche begrenzt auf X Ergebnisse

                    // Keeps only the text after the last '/' or '\'. For example, "C:\a\b\x.pdf"
                    // becomes "x.pdf".
                    for (int i = 0; i < searchedPathShort.Length; i++) //Dateinamen extrahieren aus Ges. Pfad
                    {
                        string[] splittedPath = searchedPathShort[i].Split('/');
                        string[] splittedFileName = splittedPath[splittedPath.Length - 1].Split('\\');
                        searchedPathShort[i] = splittedFileName[splittedFileName.Length - 1];
                    }
                    // The number of entries already listed, including earlier header slots. It is
                    // also the offset at which the new results are copied in.
                    int lengthBeforeActualSearch = searchedFileName.Length; //vorherige gefundene Dokumente

                    // Asks only when results are already listed and the total, including the new
                    // header slot, would exceed maxResults. On Cancel the search is abandoned and
                    // the existing list is left unchanged.
                    if ((lengthBeforeActualSearch + searchedPathShort.Length + 1) > Settings.Default.maxResults && Settings.Default.alertMaxResults && lengthBeforeActualSearch > 0)
                    {
                        DialogResult dialogMaxResResult = DialogResult.OK;
                        // Invoke blocks until the dialog closes, so dialogMaxResResult is set by
                        // the time it is tested below.
                        Invoke((Action)delegate ()
                        {
                            using (DialogMaxResults dialogMaxRes = new DialogMaxResults()) { dialogMaxResResult = dialogMaxRes.ShowDialog(this); }
                        });

                        if (dialogMaxResResult == DialogResult.Cancel)
                        {
                            Invoke((Action)delegate ()
                            {
                                comBoxSearch.Enabled = true;
                                comBoxSearch.Focus();
                                Application.UseWaitCursor = false;
                            });
                            return;
                        }
                    }

                    // Returns the number of rows to draw, which is at most maxResults.
                    int allFoundedFiles = ResizeArrays(searchedPathShort, searchedPathLong, lengthBeforeActualSearch); //Arrays vergrößern

                    // The trailing slot added by ResizeArrays is still empty here and receives the
                    // header line. "Begrenzt auf" is added when the hit count is larger than
                    // maxResults.
                    if (searchedFileName[searchedFileName.Length - 1] == null) //vor "_searchedByWELVIRA_" -> beweisen, dass es von WELVIRA gesucht wurde!
                    {
                        if (allSearchedFiles > (Settings.Default.maxResults))
                        { searchedFileName[searchedFileName.Length - 1] = userInputForDisplay + " - Anzahl Ergebnisse: " + allSearchedFiles + " - Begrenzt auf: " + Settings.Default.maxResults + "_searchedByWELVIRA_"; }
                        else
                        { searchedFileName[searchedFileName.Length - 1] = userInputForDisplay + " - Anzahl Ergebnisse: " + allSearchedFiles + "_searchedByWELVIRA_"; }
                    }
                    Invoke((Action)delegate ()
                    {
                        /*Labels + Buttons für jeden gefundenen Dokument + SuchMethode starten*/
                        panelResultOfSearch.VerticalScroll.Value = panelResultOfSearch.VerticalScroll.Minimum;
                        // The first row sits at y=20 and each later row 26 pixels lower; for
                        // example, row 2 is at 72. The scroll position is reset first so these
                        // positions are measured from the top.
                        int linePos = 20;
                        // All rows are laid out again, not only the new ones, because appending
                        // shifts which element each existing row shows.
                        for (int i = 0; i < allFoundedFiles; i++)
                        {
                            CreateNewResultLine(i, lengthBeforeActualSearch, linePos, allFoundedFiles);
                            linePos = linePos + 26;
                        }
                        comBoxSearch.Enabled = true;
                        comBoxSearch.Focus();
                        Application.UseWaitCursor = false;
                    });
                } catch {
                    //Fehler im Such-Thread: Suchfeld wieder freigeben, statt die Anwendung zu beenden
                    if (IsHandleCreated)
                    {
                        // Only attempted while the control has a window handle, since Invoke needs
                        // one.
                        Invoke((Action)delegate ()
                        {
                            comBoxSearch.Enabled = true;
                            Application.UseWaitCursor = false;
                            MessageBox.Show("Suche konnte aufgrund eines Fehlers nicht ausgeführt werden (error 11)\nBitte wenden Sie sich an Ihren IT- oder EDV - Ansprechpartner!");
                        });
                    }
                } });
                searchThread.Start();
            }
            catch
            {
                // Catches failures on the UI thread before the worker starts. Errors inside the
                // worker are handled by its own catch.
                MessageBox.Show("Suche konnte aufgrund eines Fehlers nicht ausgeführt werden (error 11)\nBitte wenden Sie sich an Ihren IT- oder EDV - Ansprechpartner!");
            }
        }
        /// <summary>
        /// Appends the new names and paths after the existing entries, plus one empty header slot.
        /// All five arrays get the same length. If the total exceeds maxResults, only the last
        /// maxResults elements, which are the newest, are kept. Example: maxResults 50, 40 old and
        /// 15 new gives 56, so elements 6 to 55 remain.
        /// </summary>
        public int ResizeArrays(string[] fileName, string[] filePath, int lengthBeforeActualSearch)
        {
            Array.Resize(ref this.btnResultOfSearch, this.searchedFileName.Length + fileName.Length + 1);
            Array.Resize(ref this.btnPrint, this.searchedFileName.Length + fileName.Length + 1);
            Array.Resize(ref this.cbResultOfSearch, this.searchedFileName.Length + fileName.Length + 1);
            Array.Resize(ref this.searchedFileName, this.searchedFileName.Length + fileName.Length + 1);
            Array.Resize(ref this.searchedFilePath, this.searchedFilePath.Length + fileName.Length + 1);
            // Copied at offset lengthBeforeActualSearch. This leaves the element after the new
            // block, the last one, null for the header.
            Array.Copy(fileName, 0, this.searchedFileName, lengthBeforeActualSearch, fileName.Length);
            Array.Copy(filePath, 0, this.searchedFilePath, lengthBeforeActualSearch, filePath.Length);

            int maxSearchResults = this.searchedFileName.Length;
            if (maxSearchResults > Settings.Default.maxResults)
            {
                maxSearchResults = Settings.Default.maxResults;

                //maximale Ergebnisse beachten
                string[] searchedFileNameTempCut = new string[maxSearchResults];
                string[] searchedFilePathTempCut = new string[maxSearchResults];
                // The kept range is taken from the end of the arrays, which drops the oldest
                // entries.
                Array.Copy(this.searchedFileName, this.searchedFileName.Length - maxSearchResults, searchedFileNameTempCut, 0, maxSearchResults);
                Array.Copy(this.searchedFilePath, this.searchedFilePath.Length - maxSearchResults, searchedFilePathTempCut, 0, maxSearchResults);

                Array.Resize(ref this.searchedFileName, maxSearchResults);
                Array.Resize(ref this.searchedFilePath, maxSearchResults);

                Array.Resize(ref this.btnResultOfSearch, maxSearchResults);
                Array.Resize(ref this.btnPrint, maxSearchResults);
                Array.Resize(ref this.cbResultOfSearch, maxSearchResults);

                this.searchedFileName = searchedFileNameTempCut;
                this.searchedFilePath = searchedFilePathTempCut;
            }
            return maxSearchResults;
        }
        /// <summary>
        /// The helper returns new arrays and a new selection list through the out parameters. These
        /// replace all current result state at once.
        /// </summary>
        public void DeleteResults()
        {
            Klassen.Search.DeleteResults(this.btnResultOfSearch, this.btnPrint, this.cbResultOfSearch,
                out this.btnResultOfSearch, out this.btnPrint, out this.cbResultOfSearch, out this.searchedFileName, out this.searchedFilePath, out selectedFiles);
        }
        /// <summary>
        /// The history is kept in one settings string, with entries separated by '♥'. Any exception
        /// in this method is swallowed, leaving the combo box as it was.
        /// </summary>
        public void InitializeComboBox(string userInput)  //zuletzt gesuchten Begriffe in einer Combobox merken
        {
            try
            {
                string strShowSerchedMsg = "";
                string[] searchedArray = Properties.Settings.Default.showSearchedMsgManual.Split('♥');
                bool alreadyInSearchedArray = false;

                // The new term is shifted in at the front, and the last element drops out. For
                // example, "a♥b♥" splits to ["a","b",""]; with "c" this becomes ["c","a","b"],
                // which is saved as "c♥a♥b♥".
                if (!userInput.Equals(""))
                {
                    for (int i = searchedArray.Length - 1; i > 0; i--)
                    {
                        searchedArray[i] = searchedArray[i - 1];
                    }
                    searchedArray[0] = userInput;
                }

                // At most eight entries are written back, so the saved history stays bounded.
                for (int x = 0; x < 8; x++) //7 zuletzt gesuchten Suchbegriffe wieder zusammenfügen
                {
                    if ((x < searchedArray.Length) && (searchedArray[x] != null))
                    {
                        strShowSerchedMsg = strShowSerchedMsg + searchedArray[x] + "♥";
                    }
                }

                // The final split element is left out, since a string ending in '♥' always splits
                // with an empty last element.
                for (int y = 0; y < searchedArray.Length - 1; y++)
                {
                    dataSourceComBox[y] = searchedArray[y];
                }

                Properties.Settings.Default.showSearchedMsgManual = strShowSerchedMsg;//neuen Suchbegriffe mit den 7 zulätzte in settings File speichern
                Properties.Settings.Default.Save();

                // The current term goes first. The loop below skips its first duplicate so it does
                // not appear twice.
                comBoxSearch.Items.Clear();
                if (!userInput.Equals(""))
                {
                    comBoxSearch.Items.Add(userInput);
                }

                for (int z = 0; z < dataSourceComBox.Length; z++)
                {
                    if (dataSourceComBox[z] != null)
                    {
                        if ((dataSourceComBox[z] != userInput) || (alreadyInSearchedArray))
                        {
                            comBoxSearch.Items.Add(dataSourceComBox[z]);
                        }
                        else if (dataSourceComBox[z].Equals(userInput))
                        { alreadyInSearchedArray = true; }

                    }
                }
                comBoxSearch.Text = "";
            }
            catch
            { }
        }
        /// <summary>
        /// index is the row on screen, and the text shown comes from
        /// searchedFileName[maxSearchResults-1-index]. Rows at or past oldSearchLength get new
        /// controls and handlers. Earlier rows keep their controls and are only reconfigured, so
        /// their handlers are not attached twice.
        /// </summary>
        public void CreateNewResultLine(int index, int oldSearchLength, int linePos, int maxSearchResults) //labels für gefundene Dokumente (Begriff wird bei mehr als 7 neu angeghängt!)
        {
            int panelWidth = this.panelResultOfSearch.Width;
            int btnImgWidth = panelWidth;

            if (index >= oldSearchLength) // bei neue suchen, die alten aber so lassen
            {
                this.btnResultOfSearch[index] = new Button();
                this.btnPrint[index] = new Button();
                this.cbResultOfSearch[index] = new CheckBox();
                Klassen.Search.newResultLine(this.cbResultOfSearch[index], this.btnResultOfSearch[index], this.btnPrint[index], linePos, 0, panelWidth);
                // When the panel already shows a vertical scrollbar, the open button is narrowed
                // and the print button is moved 17 pixels left so neither sits under the bar.
                if (this.panelResultOfSearch.VerticalScroll.Visible)
                {
                    btnResultOfSearch[index].Width -= 17;
                    btnPrint[index].Location = new System.Drawing.Point(btnPrint[index].Location.X - 17, linePos);
                }
                this.panelResultOfSearch.Controls.Add(this.btnPrint[index]);
                this.panelResultOfSearch.Controls.Add(this.btnResultOfSearch[index]);
                this.panelResultOfSearch.Controls.Add(this.cbResultOfSearch[index]);
            } //hinzufügen zu panel
            // The handlers parse each control's Name as its row index, so this configuration step
            // has to run before any click or check can reach them.
            Klassen.Search.cbConfig(this.cbResultOfSearch[index], index);
            //click event zuweisen
            if (index >= oldSearchLength)
            {
                this.cbResultOfSearch[index].CheckedChanged += new System.EventHandler(SelectSingleComboBox_CheckedChanged);
            }
            Klassen.Search.btnResultConfig(this.btnResultOfSearch[index], linePos, index, this.searchedFileName[maxSearchResults - 1 - index], 0, panelWidth); // im Ausgabefenster den Dateinemen + Pfad (maxGröße des Namens ist begrenzt)
            if (index >= oldSearchLength)
            {
                this.btnResultOfSearch[index].Click += new System.EventHandler(OpenButton_click);
            }
            Klassen.Search.btnPrintConfig(this.btnPrint[index], index);
            if (index >= oldSearchLength)
            {
                this.btnPrint[index].Click += (sender, e) => { PrintButton_click(sender, e); };
            }
            if (this.panelResultOfSearch.VerticalScroll.Visible) { btnImgWidth = panelWidth - 17; }

            // The header line is recognised by its suffix, and the suffix is removed from the text
            // shown.
            Klassen.Search.PartingLineConfig(this.cbResultOfSearch[index], this.btnResultOfSearch[index], this.btnPrint[index], linePos, this.searchedFileName[maxSearchResults - 1 - index].Replace("_searchedByWELVIRA_", ""), this.searchedFileName[maxSearchResults - 1 - index].EndsWith("_searchedByWELVIRA_"), 0, btnImgWidth);  //Trennlinien
        }
        /// <summary>
        /// true ticks only the enabled boxes; false unchecks all of them. Each change goes through
        /// SelectSingleComboBox_CheckedChanged.
        /// </summary>
        public void SelectAllComboBoxes(Boolean addFiles) //Alle wahlboxen anwählen
        {
            if (addFiles)
            {
                for (int i = 0; i < this.cbResultOfSearch.Length; i++)
                { this.cbResultOfSearch[i].Checked = this.cbResultOfSearch[i].Enabled; }
            }
            else
            {
                for (int i = 0; i < this.cbResultOfSearch.Length; i++)
                { this.cbResultOfSearch[i].Checked = false; }
            }
        }

        #endregion
        #region EventHandler

        private void btnSearch_Click(object sender, EventArgs e)
        {
            // Ignored while a search is running, because comBoxSearch stays disabled until the
            // worker finishes.
            if (!comBoxSearch.Enabled)
                return;
            comBoxSearch.Enabled = false;
            Search(comBoxSearch.Text);
        }

        /// <summary>
        /// Starts a search on Return, in the same way as the search button.
        /// </summary>
        public void SearchByEnter_KeyDown(Object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                comBoxSearch.Enabled = false;
                Search(comBoxSearch.Text);
            }
        }
        public void OpenButton_click(Object sender, EventArgs e)
        {
            // The button's Name holds its row index. The path is read with the same reversed
            // mapping that CreateNewResultLine uses for the displayed name.
            int btnName = Int32.Parse((sender as Button).Name);
            Klassen.Search.StartProcess(this.searchedFilePath[this.searchedFilePath.Length - btnName - 1]);
        }
        public void PrintButton_click(Object sender, EventArgs e)
        {
            int btnName = Int32.Parse((sender as Button).Name);
            Klassen.Search.PrintSingleFile(this.searchedFilePath[this.searchedFilePath.Length - btnName - 1]);
        }
        /// <summary>
        /// Acts only on the ticked paths gathered in selectedFiles; "Dokumente" is passed as a
        /// fixed text.
        /// </summary>
        public void SendMailButton_Click(Object sender, EventArgs e)
        {
            Klassen.Search.AddAttachmentToMail(this.selectedFiles, "Dokumente");
        }
        public void PrintSelectionButton_Click(Object sender, EventArgs e)
        {
            Klassen.Search.PrintSelection(this.selectedFiles);
        }
        /// <summary>
        /// Blocked during a running search, so the arrays are not replaced while the worker is
        /// still filling them.
        /// </summary>
        public void DeleteResultsButton_Click(Object sender, EventArgs e)
        {
            if (!comBoxSearch.Enabled)
                return;
            DeleteResults();
        }
        public void SelectSingleComboBox_CheckedChanged(Object sender, EventArgs e)
        {
            CheckBox singleCheckbox = sender as CheckBox;
            // The row index from Name is mapped to the path with Length-1-index, the same as the
            // open and print handlers.
            int index = Int32.Parse(singleCheckbox.Name);
            if (singleCheckbox.Checked)
            {
                this.selectedFiles.Add(this.searchedFilePath[this.searchedFilePath.Length - 1 - index]);
            }
            else
            {
                this.selectedFiles.Remove(this.searchedFilePath[this.searchedFilePath.Length - 1 - index]);
            }
        }
        /// <summary>
        /// Forwards the master checkbox state to every row. The row handlers then update
        /// selectedFiles.
        /// </summary>
        public void SelectAllComboBox_CheckedChanged(Object sender, EventArgs e)
        {
            CheckBox cbSelectAll = sender as CheckBox;
            SelectAllComboBoxes(cbSelectAll.Checked);
        }

        /// <summary>
        /// Saves the paths currently in selectedFiles.
        /// </summary>
        private void btnSave_Click(object sender, EventArgs e)
        {
            Klassen.Search.SaveSelection(selectedFiles);
        }
        #endregion
    }
}
