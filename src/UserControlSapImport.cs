/*
 * Loads a list of material numbers from a text file in the configured import folder or from the
 * clipboard, and hands the text to SapImport.nummerSuche, which turns it into a string array.
 * Search then looks up each entry on a background thread through Klassen.Search and adds one row
 * per found file: a checkbox, an open button and a print button. Row controls live in fixed arrays
 * of maxNumberOfResults, and the found paths and names live in parallel lists. All of these share
 * the row index, which is also written into each control's Name so handlers can find their row.
 * Checked rows feed selectedFiles, which the print, mail and save buttons use. The last parsed
 * input is kept, so the filter, reset and add buttons can run the search again on it.
 */
using DocumentViewer.Klassen;
using DocumentViewer.Properties;
using System;
using System.Collections;
using System.ComponentModel;
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using System.Drawing;
using System.Text.RegularExpressions;

namespace DocumentViewer
{
    /// <summary>
    /// Every row-related array and list below is reset by DeleteResults at the start of each
    /// search, so row indexes always restart at 0.
    /// </summary>
    public class UserControlSapImport : UserControl
    {
        /// <summary>
        /// File name picked in the combo box at the last file import; btnSendMail_Click appends it
        /// directly to Settings.Default.filePathSapImport to build the attachment path.
        /// </summary>
        private string fileImportFilename = "";

        /// <summary>
        /// Capacity of every per-row array; results past this count are still added to the path and
        /// name lists but get no row.
        /// </summary>
        public const int maxNumberOfResults = 500;

        /// <summary>
        /// Passed as the second argument to AddAttachmentToMail.
        /// </summary>
        public static string nameOfImportfile = "";

        /// <summary>
        /// Paths of the checked rows. When print counts are shown, a path appears once per
        /// requested copy, so the same path can occur several times.
        /// </summary>
        private ArrayList selectedFiles = new ArrayList();

        public ComboBox comboBoxFileSearch;

        /// <summary>
        /// Inputs that produced no hit during the current search; written to textBoxNotFoundFiles
        /// and cleared when the end of the input array is reached.
        /// </summary>
        private ArrayList filesNotFoundSAP = new ArrayList();

        private readonly UserControlSearch userControlSearch;

        /// <summary>
        /// Reset from Settings.Default.folderPath for each input, then replaced by the path that
        /// ModifyUserInput returns through its out parameter.
        /// </summary>
        private string searchOnePath = "";

        /// <summary>
        /// btnResultOfSearch, btnPrint, cbResultOfSearch, tbSearchedStrings and tbNumberOfPrints
        /// are indexed by the result position, so slot i in each belongs to searchedFilePath[i].
        /// </summary>
        private Button[] btnResultOfSearch = new Button[maxNumberOfResults];

        private Button[] btnPrint = new Button[maxNumberOfResults];

        private CheckBox[] cbResultOfSearch = new CheckBox[maxNumberOfResults];

        private TextBox[] tbSearchedStrings = new TextBox[maxNumberOfResults];

        private readonly TextBox[] tbNumberOfPrints = new TextBox[maxNumberOfResults];

        /// <summary>
        /// Full path of each found file, in the order the rows are created; handlers index it with
        /// the number parsed from a control's Name.
        /// </summary>
        private ArrayList searchedFilePath = new ArrayList();

        /// <summary>
        /// File name only, same index as searchedFilePath; textBoxSearchInImport_TextChanged
        /// matches against it.
        /// </summary>
        private ArrayList searchedFileName = new ArrayList();

        private readonly Button btnSearch;

        private readonly Button btnSapImport;

        /// <summary>
        /// Both counters are reset at the start of each search thread and shown in the labels when
        /// it finishes.
        /// </summary>
        private int numberNotFoundedMaterials = 0;

        private int searchedMaterials = 0;

        /// <summary>
        /// Set true by startSearchFileImport and false by buttonClipboard_Click; decides whether
        /// btnSendMail_Click attaches the import file itself.
        /// </summary>
        private bool fileImport = false;

        private IContainer components = null;

        private Button buttonClipboard;

        private Label label2;

        private Button buttonFileImport;

        private Label label1;

        private TextBox textBoxNotFoundFiles;

        private Button btnSendMail;

        private Button btnPrintSelection;

        private CheckBox checkBoxSelectAll;

        /// <summary>
        /// Last array handed to Search. The same array object is passed to the worker thread, and
        /// buttonAdditionalMaterial_Click fills its empty slots in place.
        /// </summary>
        private string[] uebergabeZurSucheGlobal = new string[maxNumberOfResults];

        private Panel panelResultOfSearch;

        private Label labelNotFoundedMaterials;

        private PictureBox pictureBox1;

        /// <summary>
        /// Holds the input string at the index its first result row will take
        /// (searchedFilePath.Count before that input is searched). If an input finds nothing, the
        /// next input overwrites that slot, so only the first row of each input gets a label.
        /// </summary>
        private string[] searchInputForTextBox = new string[maxNumberOfResults];

        private Label labelSearchedMaterials;

        public TextBox textBoxSearchedMaterials;

        private Button buttonFilterOk;

        private CheckBox checkBoxMsg;

        private CheckBox checkBoxDoc;

        private CheckBox checkBoxDxf;

        private CheckBox checkBoxXls;

        private CheckBox checkBoxTif;

        private CheckBox checkBoxPdf;

        private Button buttonFilterReset;

        private Label labelAdditionalMaterial;

        public TextBox textBoxadditionalMaterial;

        private Button buttonAdditionalMaterial;

        private TextBox textBoxSearchInImport;

        private Label labelSearchInImport;

        private Panel panel1;

        private Panel panel2;

        private Panel panel3;

        private Panel panel4;

        private Panel panel5;

        private Button btnSaveSelection;

        private ToolTip toolTip1;

        private Button btnDeleteResults;

        /// <summary>
        /// InitializeComponent must run first, because the colour and the KeyDown handler below are
        /// applied to buttons it creates.
        /// </summary>
        public UserControlSapImport(UserControlSearch userConSearch, Button buttonSearch, Button buttonSapImport)
        {
            userControlSearch = userConSearch;
            btnSearch = buttonSearch;
            btnSapImport = buttonSapImport;
            InitializeComponent();
            buttonFileImport.BackColor = Colors.navMark;
            buttonClipboard.BackColor = Colors.navMark;
            buttonFileImport.KeyDown += buttonFileImport_KeyDown;
        }

        /// <summary>
        /// Lists the .txt files in the top level of the import folder whose names start with two
        /// digits; for example "12_list.txt" is listed and "list.txt" is not. The list is only
        /// cleared after GetFiles succeeds, so a missing or unreadable folder keeps the old entries
        /// and shows the message.
        /// </summary>
        private void AddFilesComboBox()
        {
            string importPath = Settings.Default.filePathSapImport;
            try
            {
                string[] files = Directory.GetFiles(importPath, "*", SearchOption.TopDirectoryOnly);
                comboBoxFileSearch.Items.Clear();
                string[] splittedPath;
                foreach (string file in files)
                {
                    // ToUpper makes the extension check case-insensitive, so ".TXT" and ".txt"
                    // both match.
                    if (file.ToUpper().EndsWith(".TXT"))
                    {
                        splittedPath = file.Split('\\', '/');
                        // Only checks that the first two characters parse as an int; the parsed
                        // value is thrown away.
                        if (int.TryParse(splittedPath[splittedPath.Length - 1].Substring(0, 2), out _))
                        {
                            comboBoxFileSearch.Items.Add(splittedPath[splittedPath.Length - 1]);
                        }
                    }
                }
            }
            catch
            {
                MessageBox.Show("Bitte Pfad der Import-Funktion in den Einstellungen prüfen");
            }
        }

        /// <summary>
        /// Rebuilds the list on every click, so files added to the folder show up without a
        /// restart.
        /// </summary>
        private void comboBoxFileSearch_MouseClick(object sender, MouseEventArgs e)
        {
            AddFilesComboBox();
        }

        /// <summary>
        /// The UI-thread part clears old rows and text boxes, then a new thread walks the input.
        /// Null entries are skipped, except that a null first entry ends the search with a message.
        /// Empty strings are skipped. Each remaining entry is transformed by ModifyUserInput,
        /// searched with WindowsSearch, then filtered by searchFileExtension. Control changes from
        /// the thread go through Invoke, and every exit path turns the wait cursor off and
        /// re-enables the buttons.
        /// </summary>
        public void Search(string[] arrayUserInput, string searchFileExtension)
        {
            string[] foundResultsWinSearch = null;
            int foundResultsWinSearchLength = 0;
            DeleteResults();
            SelectAllComboBoxes(addFiles: false);
            Application.UseWaitCursor = true;
            checkBoxSelectAll.Checked = false;
            textBoxSearchedMaterials.Text = "";
            textBoxNotFoundFiles.Text = "";
            new Thread((ThreadStart)delegate
            {
                // position is 1-based; yPos starts the first row 20 px down, and each new row is
                // placed 26 px below the previous one.
                int position = 0;
                int yPos = 20;
                numberNotFoundedMaterials = 0;
                searchedMaterials = 0;
                foreach (string stringToSearch in arrayUserInput)
                {
                    Application.UseWaitCursor = true;
                    searchOnePath = Settings.Default.folderPath;
                    position++;
                    if (stringToSearch == null)
                    {
                        // A null first slot means the parser returned no numbers at all.
                        if (position == 1)
                        {
                            Invoke((Action)delegate
                            {
                                MessageBox.Show("Es konnte leider kein Material gefunden werden");
                                Application.UseWaitCursor = false;
                                buttonEnabled(enable: true);
                            });
                            return;
                        }
                        // Runs only when the final array element is null, so the not-found list
                        // appears only in that case.
                        if (position == arrayUserInput.Length && filesNotFoundSAP.Count > 0)
                        {
                            string showFilesNotFoundInMessage = "";
                            // Warns once the result count reaches the number of rows the arrays
                            // can hold.
                            if (searchedFilePath.Count >= maxNumberOfResults)
                            {
                                MessageBox.Show("Achtung! Anzahl Ergebnisse überschreitet die maxamial anzeigbaren Suchergebnisse!\n Möglicherweiße wird dadurch ihr System verlangsamt!\n\n");
                            }
                            foreach (string item in filesNotFoundSAP)
                            {
                                showFilesNotFoundInMessage = showFilesNotFoundInMessage + item + "\r\n";
                            }
                            Invoke((Action)delegate
                            {
                                textBoxNotFoundFiles.Text = showFilesNotFoundInMessage;
                            });
                            filesNotFoundSAP.Clear();
                        }
                        continue;
                    }
                    if (stringToSearch.Length <= 0)
                    {
                        continue;
                    }
                    // Returns the string to search for and, through the last out parameter, the
                    // folder to search in for this entry.
                    string result = Klassen.Search.ModifyUserInput(stringToSearch, searchOnePath, out _, out searchOnePath);
                    // The guard keeps the index inside the 500-slot array once that many results
                    // exist.
                    if (searchedFilePath.Count < maxNumberOfResults)
                    {
                        searchInputForTextBox[searchedFilePath.Count] = stringToSearch;
                    }
                    searchedMaterials++;
                    Invoke((Action)delegate
                    {
                        textBoxSearchedMaterials.Text = textBoxSearchedMaterials.Text + stringToSearch + "\r\n";
                    });
                    Invoke((Action)delegate
                    {
                        panelResultOfSearch.Visible = false;
                    });
                    // Searches only the top directory of searchOnePath and suppresses message
                    // boxes from the search helper.
                    foundResultsWinSearch = Klassen.Search.WindowsSearch(result, searchOnePath, topDirectroyOnly: true, showNoMassageBox: true, manualSearch: false);
                    foundResultsWinSearchLength = foundResultsWinSearch.Length;
                    if (foundResultsWinSearch == null || foundResultsWinSearchLength == 0)
                    {
                        filesNotFoundSAP.Add(stringToSearch);
                        numberNotFoundedMaterials++;
                    }
                    else
                    {
                        // The same call is made twice on purpose: the first array is cut down to
                        // bare file names in the loop below, while the second keeps the full
                        // paths.
                        string[] foundFileNames = Klassen.Search.DeleteUnusedResults(foundResultsWinSearch, searchFileExtension);
                        string[] foundFilePaths = Klassen.Search.DeleteUnusedResults(foundResultsWinSearch, searchFileExtension);
                        // A null filter result stops the whole search here: the remaining entries
                        // are not searched and the count labels are not updated.
                        if (foundFileNames == null)
                        {
                            Invoke((Action)delegate
                            {
                                Application.UseWaitCursor = false;
                                buttonEnabled(enable: true);
                            });
                            return;
                        }
                        // The loop bound comes from the filtered array, not from the raw search
                        // hits.
                        foundResultsWinSearchLength = foundFilePaths.Length;
                        for (int j = 0; j < foundFileNames.Length; j++)
                        {
                            // Splitting on '/' and then on '\\' takes the last path segment with
                            // either separator; for example "C:\a/b\c.pdf" yields "c.pdf".
                            string[] splittedPath = foundFileNames[j].Split('/');
                            string[] splittedFileName = splittedPath[splittedPath.Length - 1].Split('\\');
                            foundFileNames[j] = splittedFileName[splittedFileName.Length - 1];
                        }
                        // Index of this input's first row in the shared lists.
                        int lengthOfArrayListBeforeActualeSearch = searchedFilePath.Count;
                        for (int k = 0; k < foundResultsWinSearchLength; k++)
                        {
                            searchedFileName.Add(foundFileNames[k]);
                            searchedFilePath.Add(foundFilePaths[k]);
                        }
                        // Clamping to the array size means the row loop below creates nothing once
                        // 500 rows exist.
                        if (lengthOfArrayListBeforeActualeSearch >= maxNumberOfResults)
                        {
                            lengthOfArrayListBeforeActualeSearch = maxNumberOfResults;
                        }
                        Invoke((Action)delegate
                        {
                            // Scrolls to the top before adding rows, so the yPos values are
                            // measured from the top of the panel's content.
                            panelResultOfSearch.VerticalScroll.Value = panelResultOfSearch.VerticalScroll.Minimum;
                            for (int l = lengthOfArrayListBeforeActualeSearch; l < searchedFilePath.Count && l < maxNumberOfResults; l++)
                            {
                                // l minus the start index maps the row to this input's names; for
                                // example, with a start of 3 and two hits, rows 3 and 4 get
                                // names[0] and names[1].
                                CreateNewResultLine(l, yPos, foundFileNames[l - lengthOfArrayListBeforeActualeSearch], stringToSearch);
                                yPos += 26;
                            }
                        });
                    }
                }
                // Final UI update; the panel was hidden during the search and is shown again here
                // with the counts.
                Invoke((Action)delegate
                {
                    Application.UseWaitCursor = false;
                    panelResultOfSearch.Visible = true;
                    labelSearchedMaterials.Text = "gesuchte\nDateien - " + searchedMaterials;
                    labelNotFoundedMaterials.Text = "Nicht gefundene\nDateien - " + numberNotFoundedMaterials;
                    buttonEnabled(enable: true);
                });
            }).Start();
        }

        /// <summary>
        /// index must match the position in searchedFilePath, because the open, print and checkbox
        /// handlers parse it back from each control's Name. The row is 650 px wide instead of 670
        /// when the copies box is shown.
        /// </summary>
        public void CreateNewResultLine(int index, int linePos, string fileName, string stringForDisplay)
        {
            btnResultOfSearch[index] = new Button();
            btnPrint[index] = new Button();
            cbResultOfSearch[index] = new CheckBox();
            tbNumberOfPrints[index] = new TextBox();
            int widthPanel = 670;
            if (Settings.Default.showPrintNumberSap)
            {
                widthPanel = 650;
            }
            Klassen.Search.newResultLine(cbResultOfSearch[index], btnResultOfSearch[index], btnPrint[index], linePos, 75, widthPanel);
            // With the vertical scrollbar showing, the open button is narrowed and the print
            // button moved left by 17 px so the scrollbar does not cover them.
            if (panelResultOfSearch.VerticalScroll.Visible)
            {
                btnResultOfSearch[index].Width -= 17;
                btnPrint[index].Location = new Point(btnPrint[index].Location.X - 17, linePos);
            }
            panelResultOfSearch.Controls.Add(btnPrint[index]);
            panelResultOfSearch.Controls.Add(btnResultOfSearch[index]);
            panelResultOfSearch.Controls.Add(cbResultOfSearch[index]);
            if (Settings.Default.showPrintNumberSap)
            {
                // The copies box starts at "1", and its Name holds the row index that
                // TextBoxNumberOfPrints_TextChanged parses.
                tbNumberOfPrints[index].Text = "1";
                tbNumberOfPrints[index].Name = index.ToString();
                tbNumberOfPrints[index].Size = new Size(20, 20);
                tbNumberOfPrints[index].Location = new Point(700, linePos + 2);
                tbNumberOfPrints[index].TextChanged += TextBoxNumberOfPrints_TextChanged;
                panelResultOfSearch.Controls.Add(tbNumberOfPrints[index]);
            }
            Klassen.Search.cbConfig(cbResultOfSearch[index], index);
            cbResultOfSearch[index].CheckedChanged += SelectSingleComboBox_CheckedChanged;
            Klassen.Search.btnResultConfig(btnResultOfSearch[index], linePos, index, fileName, 75, 670);
            btnResultOfSearch[index].Click += OpenButton_click;
            Klassen.Search.btnPrintConfig(btnPrint[index], index);
            btnPrint[index].Click += delegate(object sender, EventArgs e)
            {
                PrintButton_click(sender, e);
            };
            // Only the first row of each input has its input stored, so only that row gets a label
            // showing the searched string.
            if (searchInputForTextBox[index] != null)
            {
                tbSearchedStrings[index] = new TextBox();
                panelResultOfSearch.Controls.Add(tbSearchedStrings[index]);
                Klassen.Search.tbSearchedStringConfig(tbSearchedStrings[index], stringForDisplay, linePos);
            }
        }

        /// <summary>
        /// The helper hands back fresh row arrays and selectedFiles through out parameters. The
        /// label and copies text boxes are disposed here, and the lists are replaced so the next
        /// search starts at index 0. tbNumberOfPrints is readonly, so its slots keep disposed boxes
        /// until CreateNewResultLine overwrites them.
        /// </summary>
        public void DeleteResults()
        {
            Klassen.Search.DeleteResults(btnResultOfSearch, btnPrint, cbResultOfSearch, out btnResultOfSearch, out btnPrint, out cbResultOfSearch, out var _, out var _, out selectedFiles);
            foreach (TextBox textBox in tbSearchedStrings.Concat(tbNumberOfPrints))
            {
                if (textBox != null)
                {
                    textBox.Dispose();
                }
            }
            btnResultOfSearch = new Button[maxNumberOfResults];
            btnPrint = new Button[maxNumberOfResults];
            cbResultOfSearch = new CheckBox[maxNumberOfResults];
            searchedFilePath = new ArrayList();
            searchedFileName = new ArrayList();
            searchInputForTextBox = new string[maxNumberOfResults];
            tbSearchedStrings = new TextBox[maxNumberOfResults];
        }

        /// <summary>
        /// Setting Checked raises CheckedChanged on each row whose value changes, so selectedFiles
        /// is updated by SelectSingleComboBox_CheckedChanged rather than here.
        /// </summary>
        public void SelectAllComboBoxes(bool addFiles)
        {
            if (addFiles)
            {
                for (int i = 0; i < cbResultOfSearch.Length; i++)
                {
                    if (cbResultOfSearch[i] != null)
                    {
                        cbResultOfSearch[i].Checked = true;
                    }
                }
                return;
            }
            for (int j = 0; j < cbResultOfSearch.Length; j++)
            {
                if (cbResultOfSearch[j] != null)
                {
                    cbResultOfSearch[j].Checked = false;
                }
            }
        }

        /// <summary>
        /// The clipboard is read on the UI thread before the parse thread starts. Join blocks until
        /// parsing ends, so the result is ready when Search runs.
        /// </summary>
        private void buttonClipboard_Click(object sender, EventArgs e)
        {
            fileImport = false;
            buttonEnabled(enable: false);
            string[] uebergabeZurSuche = new string[maxNumberOfResults];
            string clipboard = Clipboard.GetText(TextDataFormat.UnicodeText);
            Thread thread = new Thread((ThreadStart)delegate
            {
                uebergabeZurSuche = SapImport.nummerSuche(clipboard);
            });
            thread.Start();
            thread.Join();
            uebergabeZurSucheGlobal = uebergabeZurSuche;
            Search(uebergabeZurSuche, "all");
            comboBoxFileSearch.Focus();
            // Scrolls the control back to its left edge after the search starts.
            HorizontalScroll.Value = HorizontalScroll.Minimum;
        }

        private void buttonFileImport_Click(object sender, EventArgs e)
        {
            startSearchFileImport();
        }

        /// <summary>
        /// The button's Name is the row index, which selects the path to open.
        /// </summary>
        public void OpenButton_click(object sender, EventArgs e)
        {
            int index = int.Parse(((Button)sender).Name);
            Klassen.Search.StartProcess((string)searchedFilePath[index]);
        }

        public void PrintButton_click(object sender, EventArgs e)
        {
            int index = int.Parse(((Button)sender).Name);
            Klassen.Search.PrintSingleFile((string)searchedFilePath[index]);
        }

        /// <summary>
        /// Adds the import file to the selection only for the mail call and removes it again
        /// afterwards, so printing and saving never see it. Remove drops the first matching entry.
        /// </summary>
        private void btnSendMail_Click(object sender, EventArgs e)
        {
            string importFile = Settings.Default.filePathSapImport + fileImportFilename;
            try
            {
                if (fileImport)
                {
                    selectedFiles.Add(importFile);
                }
            }
            catch
            {
            }
            Klassen.Search.AddAttachmentToMail(selectedFiles, nameOfImportfile);
            try
            {
                if (fileImport)
                {
                    selectedFiles.Remove(importFile);
                }
            }
            catch
            {
            }
        }

        private void btnPrintSelection_Click(object sender, EventArgs e)
        {
            Klassen.Search.PrintSelection(selectedFiles);
        }

        /// <summary>
        /// With copies shown, the number of times this row's path is in selectedFiles is brought to
        /// the value in the copies box; text that does not parse counts as 0. If the box is
        /// unchecked, all those entries are then removed. For example, with a box value of 3 and
        /// the row checked, the path is added three times. Without copies, one entry is added or
        /// removed.
        /// </summary>
        public void SelectSingleComboBox_CheckedChanged(object sender, EventArgs e)
        {
            CheckBox checkBox = sender as CheckBox;
            int index = int.Parse(checkBox.Name);
            if (Settings.Default.showPrintNumberSap)
            {
                int numberOfSelected = 0;
                int.TryParse(tbNumberOfPrints[index].Text, out int numberOfPrints);
                for (int i = 0; i < selectedFiles.Count; i++)
                {
                    if (selectedFiles[i].Equals(searchedFilePath[index]))
                    {
                        numberOfSelected++;
                    }
                }
                while (numberOfSelected != numberOfPrints)
                {
                    if (numberOfSelected > numberOfPrints)
                    {
                        selectedFiles.Remove(searchedFilePath[index]);
                        numberOfSelected--;
                    }
                    else if (numberOfSelected < numberOfPrints)
                    {
                        selectedFiles.Add(searchedFilePath[index]);
                        numberOfSelected++;
                    }
                }
                if (!checkBox.Checked)
                {
                    for (; numberOfSelected != 0; numberOfSelected--)
                    {
                        selectedFiles.Remove(searchedFilePath[index]);
                    }
                }
            }
            else if (checkBox.Checked)
            {
                selectedFiles.Add(searchedFilePath[index]);
            }
            else
            {
                selectedFiles.Remove(searchedFilePath[index]);
            }
        }

        /// <summary>
        /// Same effect as SelectAllComboBoxes; each change raises the row handler, which updates
        /// selectedFiles.
        /// </summary>
        private void checkBoxSelectAll_CheckedChanged(object sender, EventArgs e)
        {
            if ((sender as CheckBox).Checked)
            {
                for (int i = 0; i < cbResultOfSearch.Length; i++)
                {
                    if (cbResultOfSearch[i] != null)
                    {
                        cbResultOfSearch[i].Checked = true;
                    }
                }
                return;
            }
            for (int j = 0; j < cbResultOfSearch.Length; j++)
            {
                if (cbResultOfSearch[j] != null)
                {
                    cbResultOfSearch[j].Checked = false;
                }
            }
        }

        /// <summary>
        /// Runs the last input again, filtered to one extension.
        /// </summary>
        private void buttonShowPdf_Click(object sender, EventArgs e)
        {
            buttonEnabled(enable: false);
            Search(uebergabeZurSucheGlobal, "pdf");
        }

        private void buttonShowDxf_Click(object sender, EventArgs e)
        {
            buttonEnabled(enable: false);
            Search(uebergabeZurSucheGlobal, "dxf");
        }

        /// <summary>
        /// Builds a space-separated list of the checked extensions; for example, pdf and tif
        /// checked give " pdf  tif ". With nothing checked an empty string is passed, and the way
        /// DeleteUnusedResults reads it decides the result.
        /// </summary>
        private void buttonFilterOk_Click(object sender, EventArgs e)
        {
            buttonEnabled(enable: false);
            string fileTypeFilterString = "";
            if (checkBoxPdf.Checked)
            {
                fileTypeFilterString += " pdf ";
            }
            if (checkBoxDxf.Checked)
            {
                fileTypeFilterString += " dxf ";
            }
            if (checkBoxTif.Checked)
            {
                fileTypeFilterString += " tif ";
            }
            if (checkBoxMsg.Checked)
            {
                fileTypeFilterString += " msg ";
            }
            if (checkBoxXls.Checked)
            {
                fileTypeFilterString += " xls ";
            }
            if (checkBoxDoc.Checked)
            {
                fileTypeFilterString += " doc";
            }
            Search(uebergabeZurSucheGlobal, fileTypeFilterString);
            comboBoxFileSearch.Focus();
            HorizontalScroll.Value = HorizontalScroll.Minimum;
        }

        private void buttonFilterReset_Click(object sender, EventArgs e)
        {
            buttonEnabled(enable: false);
            checkBoxPdf.Checked = false;
            checkBoxDxf.Checked = false;
            checkBoxTif.Checked = false;
            checkBoxMsg.Checked = false;
            checkBoxXls.Checked = false;
            checkBoxDoc.Checked = false;
            Search(uebergabeZurSucheGlobal, "all");
            comboBoxFileSearch.Focus();
            HorizontalScroll.Value = HorizontalScroll.Minimum;
        }

        /// <summary>
        /// Splits the text box on CRLF and writes the lines into the null slots of the stored
        /// input, in order. For example, with entries in slots 0 to 2, "A\r\nB" lands in slots 3
        /// and 4. Regex.Split always returns at least one element, so an empty box adds an empty
        /// string, which Search skips.
        /// </summary>
        private void buttonAdditionalMaterial_Click(object sender, EventArgs e)
        {
            buttonEnabled(enable: false);
            string[] additionalMaterials = Regex.Split(textBoxadditionalMaterial.Text, "\r\n");
            int materialIndex = 0;
            if (additionalMaterials[materialIndex] != null && additionalMaterials.Length > materialIndex)
            {
                for (int i = 0; i < maxNumberOfResults; i++)
                {
                    if (uebergabeZurSucheGlobal[i] == null)
                    {
                        uebergabeZurSucheGlobal[i] = additionalMaterials[materialIndex];
                        materialIndex++;
                        if (additionalMaterials.Length <= materialIndex)
                        {
                            break;
                        }
                    }
                }
            }
            // Runs the whole extended input again, not just the new lines.
            Search(uebergabeZurSucheGlobal, "all");
        }

        /// <summary>
        /// Disabled while a search runs; Search re-enables them on each of its exit paths.
        /// </summary>
        private void buttonEnabled(bool enable)
        {
            buttonFilterOk.Enabled = enable;
            buttonFileImport.Enabled = enable;
            buttonClipboard.Enabled = enable;
            buttonAdditionalMaterial.Enabled = enable;
            buttonFilterReset.Enabled = enable;
            btnDeleteResults.Enabled = enable;
        }

        /// <summary>
        /// Highlights the input labels (case-sensitive match) and the result rows (case-insensitive
        /// match) that contain the typed text; empty text restores normal colours. The empty
        /// catches absorb rows that have no control, such as result indexes past the 500-slot
        /// arrays.
        /// </summary>
        private void textBoxSearchInImport_TextChanged(object sender, EventArgs e)
        {
            for (int i = 0; i < searchInputForTextBox.Length; i++)
            {
                if (searchInputForTextBox[i] == null)
                {
                    continue;
                }
                if (searchInputForTextBox[i].Contains(textBoxSearchInImport.Text) && textBoxSearchInImport.TextLength > 0)
                {
                    try
                    {
                        tbSearchedStrings[i].BackColor = Colors.navMark;
                        tbSearchedStrings[i].ForeColor = Color.White;
                    }
                    catch { }
                }
                else
                {
                    try
                    {
                        tbSearchedStrings[i].BackColor = Color.White;
                        tbSearchedStrings[i].ForeColor = Color.Black;
                    }
                    catch { }
                }                
            }
            for (int j = 0; j < searchedFileName.Count; j++)
            {
                if (searchedFileName[j] == null)
                {
                    continue;
                }
                if (searchedFileName[j].ToString().ToUpper().Contains(textBoxSearchInImport.Text.ToUpper()) && textBoxSearchInImport.TextLength > 0)
                {
                    try
                    {                        
                        btnResultOfSearch[j].BackColor = Colors.navMark;
                        btnResultOfSearch[j].ForeColor = Color.White;
                        cbResultOfSearch[j].BackColor = Colors.navMark;
                        btnPrint[j].BackColor = Colors.navMark;
                        btnPrint[j].BackgroundImage = Resources.print20white;
                    }
                    catch { }
                }
                else
                {
                    try
                    {
                        btnResultOfSearch[j].BackColor = Colors.buttonSearchList;
                        btnResultOfSearch[j].ForeColor = Color.Black;
                        cbResultOfSearch[j].BackColor = Colors.buttonSearchList;
                        btnPrint[j].BackColor = Colors.buttonSearchList;
                        btnPrint[j].BackgroundImage = Resources.print20black;
                    }
                    catch { }
                }                
            }
        }

        /// <summary>
        /// Only acts when the text parses and the row is checked; it then adds or removes copies of
        /// the path until the count matches. For example, changing 1 to 3 adds two entries.
        /// </summary>
        private void TextBoxNumberOfPrints_TextChanged(object sender, EventArgs e)
        {
            TextBox textBox = sender as TextBox;
            int index = int.Parse(textBox.Name);
            int numberOfSelected = 0;
            if (!int.TryParse(textBox.Text, out int numberOfPrints))
            {
                return;
            }
            if (!cbResultOfSearch[index].Checked)
            {
                return;
            }
            for (int i = 0; i < selectedFiles.Count; i++)
            {
                if (selectedFiles[i].Equals(searchedFilePath[index]))
                {
                    numberOfSelected++;
                }
            }
            while (numberOfSelected != numberOfPrints)
            {
                if (numberOfSelected > numberOfPrints)
                {
                    selectedFiles.Remove(searchedFilePath[index]);
                    numberOfSelected--;
                }
                else if (numberOfSelected < numberOfPrints)
                {
                    selectedFiles.Add(searchedFilePath[index]);
                    numberOfSelected++;
                }
            }
        }

        /// <summary>
        /// Enter on the import button starts the same import as a click.
        /// </summary>
        public void buttonFileImport_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                startSearchFileImport();
            }
        }

        /// <summary>
        /// The selected name is appended to the import folder setting to form the path. The file is
        /// read on a separate thread that is joined at once. If reading fails, a message is shown
        /// and the empty string is parsed, so Search then reports that no material was found.
        /// </summary>
        private void startSearchFileImport()
        {
            if (comboBoxFileSearch.Text.Length < 1)
            {
                MessageBox.Show("Bitte wählen Sie zunächst eine Datei aus");
                return;
            }
            fileImport = true;
            fileImportFilename = comboBoxFileSearch.Text;
            buttonEnabled(enable: false);
            string[] uebergabeZurSuche = new string[maxNumberOfResults];
            string searchPath = Settings.Default.filePathSapImport + comboBoxFileSearch.Text;
            string line = "";
            Thread thread = new Thread((ThreadStart)delegate
            {
                try
                {
                    using (StreamReader streamReader = new StreamReader(searchPath))
                    {
                        line = streamReader.ReadToEnd();
                    }
                }
                catch
                {
                    MessageBox.Show("Datei (" + Settings.Default.filePathSapImport + ") konnte nicht gelesen werden.\nBei Fragen oder Problemen wenden Sie sich bitte an Ihren IT- oder EDV - Ansprechpartner!");
                }
                uebergabeZurSuche = SapImport.nummerSuche(line);
            });
            thread.Start();
            thread.Join();
            // Stored before searching so the filter, reset and add buttons reuse this input.
            uebergabeZurSucheGlobal = uebergabeZurSuche;
            Search(uebergabeZurSuche, "all");
            comboBoxFileSearch.Focus();
            HorizontalScroll.Value = HorizontalScroll.Minimum;
        }

        private void UserControlSapImport_Load(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Passes the current selection, including any repeated paths, to the save helper.
        /// </summary>
        private void btnSaveSelection_Click(object sender, EventArgs e)
        {            
            Klassen.Search.SaveSelection(selectedFiles);
        }

        /// <summary>
        /// Also clears the stored input, so the next added material goes into slot 0 and the filter
        /// buttons have nothing to search again.
        /// </summary>
        private void btnDeleteResults_Click(object sender, EventArgs e)
        {
            DeleteResults();
            textBoxSearchedMaterials.Text = "";
            textBoxNotFoundFiles.Text = "";
            for (int i = 0; i < uebergabeZurSucheGlobal.Length; i++)
            {                
                uebergabeZurSucheGlobal[i] = null;
            }
        }

        /// <summary>
        /// Disposes the designer container, which owns the tooltip.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the layout: the result panel on the left, then side panels for the filter, search
        /// and add box, searched inputs and not-found inputs. The .msg, .doc and .xls checkboxes
        /// are created hidden, so only pdf, dxf and tif can be chosen in the UI. The event handlers
        /// are wired here.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.label2 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.textBoxNotFoundFiles = new System.Windows.Forms.TextBox();
            this.comboBoxFileSearch = new System.Windows.Forms.ComboBox();
            this.checkBoxSelectAll = new System.Windows.Forms.CheckBox();
            this.panelResultOfSearch = new System.Windows.Forms.Panel();
            this.labelNotFoundedMaterials = new System.Windows.Forms.Label();
            this.labelSearchedMaterials = new System.Windows.Forms.Label();
            this.textBoxSearchedMaterials = new System.Windows.Forms.TextBox();
            this.buttonFilterOk = new System.Windows.Forms.Button();
            this.checkBoxMsg = new System.Windows.Forms.CheckBox();
            this.checkBoxDoc = new System.Windows.Forms.CheckBox();
            this.checkBoxDxf = new System.Windows.Forms.CheckBox();
            this.checkBoxXls = new System.Windows.Forms.CheckBox();
            this.checkBoxTif = new System.Windows.Forms.CheckBox();
            this.checkBoxPdf = new System.Windows.Forms.CheckBox();
            this.buttonFilterReset = new System.Windows.Forms.Button();
            this.labelAdditionalMaterial = new System.Windows.Forms.Label();
            this.textBoxadditionalMaterial = new System.Windows.Forms.TextBox();
            this.buttonAdditionalMaterial = new System.Windows.Forms.Button();
            this.textBoxSearchInImport = new System.Windows.Forms.TextBox();
            this.labelSearchInImport = new System.Windows.Forms.Label();
            this.panel1 = new System.Windows.Forms.Panel();
            this.panel2 = new System.Windows.Forms.Panel();
            this.panel3 = new System.Windows.Forms.Panel();
            this.panel4 = new System.Windows.Forms.Panel();
            this.panel5 = new System.Windows.Forms.Panel();
            this.btnSaveSelection = new System.Windows.Forms.Button();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.btnPrintSelection = new System.Windows.Forms.Button();
            this.btnSendMail = new System.Windows.Forms.Button();
            this.buttonFileImport = new System.Windows.Forms.Button();
            this.buttonClipboard = new System.Windows.Forms.Button();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.btnDeleteResults = new System.Windows.Forms.Button();
            this.panel1.SuspendLayout();
            this.panel2.SuspendLayout();
            this.panel3.SuspendLayout();
            this.panel4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize) (this.pictureBox1)).BeginInit();
            this.SuspendLayout();
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(116, 311);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(0, 13);
            this.label2.TabIndex = 3;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Century Gothic", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte) (0)));
            this.label1.ForeColor = System.Drawing.Color.FromArgb(((int) (((byte) (64)))), ((int) (((byte) (64)))), ((int) (((byte) (64)))));
            this.label1.Location = new System.Drawing.Point(17, 15);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(37, 17);
            this.label1.TabIndex = 0;
            this.label1.Text = "Filter";
            this.label1.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // textBoxNotFoundFiles
            // 
            this.textBoxNotFoundFiles.Anchor = ((System.Windows.Forms.AnchorStyles) (((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                                                                                       | System.Windows.Forms.AnchorStyles.Left)));
            this.textBoxNotFoundFiles.BackColor = System.Drawing.Color.White;
            this.textBoxNotFoundFiles.ForeColor = System.Drawing.Color.FromArgb(((int) (((byte) (64)))), ((int) (((byte) (64)))), ((int) (((byte) (64)))));
            this.textBoxNotFoundFiles.Location = new System.Drawing.Point(10, 44);
            this.textBoxNotFoundFiles.Multiline = true;
            this.textBoxNotFoundFiles.Name = "textBoxNotFoundFiles";
            this.textBoxNotFoundFiles.ReadOnly = true;
            this.textBoxNotFoundFiles.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.textBoxNotFoundFiles.Size = new System.Drawing.Size(110, 282);
            this.textBoxNotFoundFiles.TabIndex = 5;
            // 
            // comboBoxFileSearch
            // 
            this.comboBoxFileSearch.DropDownHeight = 300;
            this.comboBoxFileSearch.Font = new System.Drawing.Font("Century Gothic", 12F);
            this.comboBoxFileSearch.ForeColor = System.Drawing.Color.FromArgb(((int) (((byte) (64)))), ((int) (((byte) (64)))), ((int) (((byte) (64)))));
            this.comboBoxFileSearch.FormattingEnabled = true;
            this.comboBoxFileSearch.IntegralHeight = false;
            this.comboBoxFileSearch.Location = new System.Drawing.Point(3, 16);
            this.comboBoxFileSearch.MaxDropDownItems = 30;
            this.comboBoxFileSearch.Name = "comboBoxFileSearch";
            this.comboBoxFileSearch.Size = new System.Drawing.Size(187, 29);
            this.comboBoxFileSearch.Sorted = true;
            this.comboBoxFileSearch.TabIndex = 6;
            this.comboBoxFileSearch.MouseClick += new System.Windows.Forms.MouseEventHandler(this.comboBoxFileSearch_MouseClick);
            // 
            // checkBoxSelectAll
            // 
            this.checkBoxSelectAll.AutoSize = true;
            this.checkBoxSelectAll.Font = new System.Drawing.Font("Century Gothic", 9F);
            this.checkBoxSelectAll.ForeColor = System.Drawing.Color.FromArgb(((int) (((byte) (64)))), ((int) (((byte) (64)))), ((int) (((byte) (64)))));
            this.checkBoxSelectAll.Location = new System.Drawing.Point(4, 49);
            this.checkBoxSelectAll.Name = "checkBoxSelectAll";
            this.checkBoxSelectAll.Size = new System.Drawing.Size(136, 21);
            this.checkBoxSelectAll.TabIndex = 10;
            this.checkBoxSelectAll.Text = "alles an/abwählen";
            this.checkBoxSelectAll.UseVisualStyleBackColor = true;
            this.checkBoxSelectAll.CheckedChanged += new System.EventHandler(this.checkBoxSelectAll_CheckedChanged);
            // 
            // panelResultOfSearch
            // 
            this.panelResultOfSearch.Anchor = ((System.Windows.Forms.AnchorStyles) (((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                                                                                      | System.Windows.Forms.AnchorStyles.Left)));
            this.panelResultOfSearch.AutoScroll = true;
            this.panelResultOfSearch.BackColor = System.Drawing.Color.Transparent;
            this.panelResultOfSearch.Location = new System.Drawing.Point(4, 76);
            this.panelResultOfSearch.Name = "panelResultOfSearch";
            this.panelResultOfSearch.Size = new System.Drawing.Size(721, 274);
            this.panelResultOfSearch.TabIndex = 11;
            // 
            // labelNotFoundedMaterials
            // 
            this.labelNotFoundedMaterials.AutoSize = true;
            this.labelNotFoundedMaterials.Font = new System.Drawing.Font("Century Gothic", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte) (0)));
            this.labelNotFoundedMaterials.ForeColor = System.Drawing.Color.FromArgb(((int) (((byte) (64)))), ((int) (((byte) (64)))), ((int) (((byte) (64)))));
            this.labelNotFoundedMaterials.Location = new System.Drawing.Point(5, 6);
            this.labelNotFoundedMaterials.Name = "labelNotFoundedMaterials";
            this.labelNotFoundedMaterials.Size = new System.Drawing.Size(120, 34);
            this.labelNotFoundedMaterials.TabIndex = 12;
            this.labelNotFoundedMaterials.Text = "Nicht gefundene \r\nDateien";
            this.labelNotFoundedMaterials.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // labelSearchedMaterials
            // 
            this.labelSearchedMaterials.AutoSize = true;
            this.labelSearchedMaterials.Font = new System.Drawing.Font("Century Gothic", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte) (0)));
            this.labelSearchedMaterials.ForeColor = System.Drawing.Color.FromArgb(((int) (((byte) (64)))), ((int) (((byte) (64)))), ((int) (((byte) (64)))));
            this.labelSearchedMaterials.Location = new System.Drawing.Point(30, 6);
            this.labelSearchedMaterials.Name = "labelSearchedMaterials";
            this.labelSearchedMaterials.Size = new System.Drawing.Size(67, 34);
            this.labelSearchedMaterials.TabIndex = 18;
            this.labelSearchedMaterials.Text = "gesuchte\r\nDateien";
            this.labelSearchedMaterials.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // textBoxSearchedMaterials
            // 
            this.textBoxSearchedMaterials.Anchor = ((System.Windows.Forms.AnchorStyles) (((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                                                                                          | System.Windows.Forms.AnchorStyles.Left)));
            this.textBoxSearchedMaterials.BackColor = System.Drawing.Color.White;
            this.textBoxSearchedMaterials.ForeColor = System.Drawing.Color.FromArgb(((int) (((byte) (64)))), ((int) (((byte) (64)))), ((int) (((byte) (64)))));
            this.textBoxSearchedMaterials.Location = new System.Drawing.Point(10, 44);
            this.textBoxSearchedMaterials.Multiline = true;
            this.textBoxSearchedMaterials.Name = "textBoxSearchedMaterials";
            this.textBoxSearchedMaterials.ReadOnly = true;
            this.textBoxSearchedMaterials.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.textBoxSearchedMaterials.Size = new System.Drawing.Size(110, 283);
            this.textBoxSearchedMaterials.TabIndex = 17;
            // 
            // buttonFilterOk
            // 
            this.buttonFilterOk.BackColor = System.Drawing.Color.FromArgb(((int) (((byte) (120)))), ((int) (((byte) (120)))), ((int) (((byte) (120)))));
            this.buttonFilterOk.FlatAppearance.BorderSize = 0;
            this.buttonFilterOk.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonFilterOk.Font = new System.Drawing.Font("Century Gothic", 9F);
            this.buttonFilterOk.ForeColor = System.Drawing.Color.White;
            this.buttonFilterOk.Location = new System.Drawing.Point(10, 135);
            this.buttonFilterOk.Name = "buttonFilterOk";
            this.buttonFilterOk.Size = new System.Drawing.Size(50, 23);
            this.buttonFilterOk.TabIndex = 21;
            this.buttonFilterOk.Text = "OK";
            this.buttonFilterOk.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.buttonFilterOk.UseVisualStyleBackColor = false;
            this.buttonFilterOk.Click += new System.EventHandler(this.buttonFilterOk_Click);
            // 
            // checkBoxMsg
            // 
            this.checkBoxMsg.AutoSize = true;
            this.checkBoxMsg.Font = new System.Drawing.Font("Century Gothic", 10F);
            this.checkBoxMsg.ForeColor = System.Drawing.Color.FromArgb(((int) (((byte) (64)))), ((int) (((byte) (64)))), ((int) (((byte) (64)))));
            this.checkBoxMsg.Location = new System.Drawing.Point(8, 297);
            this.checkBoxMsg.Name = "checkBoxMsg";
            this.checkBoxMsg.Size = new System.Drawing.Size(59, 23);
            this.checkBoxMsg.TabIndex = 27;
            this.checkBoxMsg.Text = ".msg";
            this.checkBoxMsg.UseVisualStyleBackColor = true;
            this.checkBoxMsg.Visible = false;
            // 
            // checkBoxDoc
            // 
            this.checkBoxDoc.AutoSize = true;
            this.checkBoxDoc.Font = new System.Drawing.Font("Century Gothic", 10F);
            this.checkBoxDoc.ForeColor = System.Drawing.Color.FromArgb(((int) (((byte) (64)))), ((int) (((byte) (64)))), ((int) (((byte) (64)))));
            this.checkBoxDoc.Location = new System.Drawing.Point(8, 266);
            this.checkBoxDoc.Name = "checkBoxDoc";
            this.checkBoxDoc.Size = new System.Drawing.Size(60, 23);
            this.checkBoxDoc.TabIndex = 26;
            this.checkBoxDoc.Text = ".doc";
            this.checkBoxDoc.UseVisualStyleBackColor = true;
            this.checkBoxDoc.Visible = false;
            // 
            // checkBoxDxf
            // 
            this.checkBoxDxf.AutoSize = true;
            this.checkBoxDxf.Font = new System.Drawing.Font("Century Gothic", 10F);
            this.checkBoxDxf.ForeColor = System.Drawing.Color.FromArgb(((int) (((byte) (64)))), ((int) (((byte) (64)))), ((int) (((byte) (64)))));
            this.checkBoxDxf.Location = new System.Drawing.Point(10, 104);
            this.checkBoxDxf.Name = "checkBoxDxf";
            this.checkBoxDxf.Size = new System.Drawing.Size(53, 23);
            this.checkBoxDxf.TabIndex = 25;
            this.checkBoxDxf.Text = ".dxf";
            this.checkBoxDxf.UseVisualStyleBackColor = true;
            // 
            // checkBoxXls
            // 
            this.checkBoxXls.AutoSize = true;
            this.checkBoxXls.Font = new System.Drawing.Font("Century Gothic", 10F);
            this.checkBoxXls.ForeColor = System.Drawing.Color.FromArgb(((int) (((byte) (64)))), ((int) (((byte) (64)))), ((int) (((byte) (64)))));
            this.checkBoxXls.Location = new System.Drawing.Point(8, 235);
            this.checkBoxXls.Name = "checkBoxXls";
            this.checkBoxXls.Size = new System.Drawing.Size(47, 23);
            this.checkBoxXls.TabIndex = 24;
            this.checkBoxXls.Text = ".xls";
            this.checkBoxXls.UseVisualStyleBackColor = true;
            this.checkBoxXls.Visible = false;
            // 
            // checkBoxTif
            // 
            this.checkBoxTif.AutoSize = true;
            this.checkBoxTif.Font = new System.Drawing.Font("Century Gothic", 10F);
            this.checkBoxTif.ForeColor = System.Drawing.Color.FromArgb(((int) (((byte) (64)))), ((int) (((byte) (64)))), ((int) (((byte) (64)))));
            this.checkBoxTif.Location = new System.Drawing.Point(10, 73);
            this.checkBoxTif.Name = "checkBoxTif";
            this.checkBoxTif.Size = new System.Drawing.Size(44, 23);
            this.checkBoxTif.TabIndex = 23;
            this.checkBoxTif.Text = ".tif";
            this.checkBoxTif.UseVisualStyleBackColor = true;
            // 
            // checkBoxPdf
            // 
            this.checkBoxPdf.AutoSize = true;
            this.checkBoxPdf.Font = new System.Drawing.Font("Century Gothic", 10F);
            this.checkBoxPdf.ForeColor = System.Drawing.Color.FromArgb(((int) (((byte) (64)))), ((int) (((byte) (64)))), ((int) (((byte) (64)))));
            this.checkBoxPdf.Location = new System.Drawing.Point(10, 42);
            this.checkBoxPdf.Name = "checkBoxPdf";
            this.checkBoxPdf.Size = new System.Drawing.Size(56, 23);
            this.checkBoxPdf.TabIndex = 22;
            this.checkBoxPdf.Text = ".pdf";
            this.checkBoxPdf.UseVisualStyleBackColor = true;
            // 
            // buttonFilterReset
            // 
            this.buttonFilterReset.BackColor = System.Drawing.Color.FromArgb(((int) (((byte) (120)))), ((int) (((byte) (120)))), ((int) (((byte) (120)))));
            this.buttonFilterReset.FlatAppearance.BorderSize = 0;
            this.buttonFilterReset.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonFilterReset.Font = new System.Drawing.Font("Century Gothic", 9F);
            this.buttonFilterReset.ForeColor = System.Drawing.Color.White;
            this.buttonFilterReset.Location = new System.Drawing.Point(10, 164);
            this.buttonFilterReset.Name = "buttonFilterReset";
            this.buttonFilterReset.Size = new System.Drawing.Size(50, 23);
            this.buttonFilterReset.TabIndex = 28;
            this.buttonFilterReset.Text = "Reset";
            this.buttonFilterReset.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.buttonFilterReset.UseVisualStyleBackColor = false;
            this.buttonFilterReset.Click += new System.EventHandler(this.buttonFilterReset_Click);
            // 
            // labelAdditionalMaterial
            // 
            this.labelAdditionalMaterial.AutoSize = true;
            this.labelAdditionalMaterial.Font = new System.Drawing.Font("Century Gothic", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte) (0)));
            this.labelAdditionalMaterial.ForeColor = System.Drawing.Color.FromArgb(((int) (((byte) (64)))), ((int) (((byte) (64)))), ((int) (((byte) (64)))));
            this.labelAdditionalMaterial.Location = new System.Drawing.Point(25, 74);
            this.labelAdditionalMaterial.Name = "labelAdditionalMaterial";
            this.labelAdditionalMaterial.Size = new System.Drawing.Size(78, 34);
            this.labelAdditionalMaterial.TabIndex = 30;
            this.labelAdditionalMaterial.Text = "Dateien\r\nhinzufügen";
            this.labelAdditionalMaterial.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // textBoxadditionalMaterial
            // 
            this.textBoxadditionalMaterial.Anchor = ((System.Windows.Forms.AnchorStyles) (((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                                                                                            | System.Windows.Forms.AnchorStyles.Left)));
            this.textBoxadditionalMaterial.ForeColor = System.Drawing.Color.FromArgb(((int) (((byte) (64)))), ((int) (((byte) (64)))), ((int) (((byte) (64)))));
            this.textBoxadditionalMaterial.Location = new System.Drawing.Point(10, 114);
            this.textBoxadditionalMaterial.Multiline = true;
            this.textBoxadditionalMaterial.Name = "textBoxadditionalMaterial";
            this.textBoxadditionalMaterial.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.textBoxadditionalMaterial.Size = new System.Drawing.Size(110, 164);
            this.textBoxadditionalMaterial.TabIndex = 29;
            // 
            // buttonAdditionalMaterial
            // 
            this.buttonAdditionalMaterial.Anchor = ((System.Windows.Forms.AnchorStyles) ((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.buttonAdditionalMaterial.BackColor = System.Drawing.Color.FromArgb(((int) (((byte) (120)))), ((int) (((byte) (120)))), ((int) (((byte) (120)))));
            this.buttonAdditionalMaterial.FlatAppearance.BorderSize = 0;
            this.buttonAdditionalMaterial.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonAdditionalMaterial.Font = new System.Drawing.Font("Century Gothic", 9F);
            this.buttonAdditionalMaterial.ForeColor = System.Drawing.Color.White;
            this.buttonAdditionalMaterial.Location = new System.Drawing.Point(15, 285);
            this.buttonAdditionalMaterial.Name = "buttonAdditionalMaterial";
            this.buttonAdditionalMaterial.Size = new System.Drawing.Size(99, 42);
            this.buttonAdditionalMaterial.TabIndex = 31;
            this.buttonAdditionalMaterial.Text = "Eingabe\r\nübernehmen";
            this.buttonAdditionalMaterial.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.buttonAdditionalMaterial.UseVisualStyleBackColor = false;
            this.buttonAdditionalMaterial.Click += new System.EventHandler(this.buttonAdditionalMaterial_Click);
            // 
            // textBoxSearchInImport
            // 
            this.textBoxSearchInImport.ForeColor = System.Drawing.Color.FromArgb(((int) (((byte) (64)))), ((int) (((byte) (64)))), ((int) (((byte) (64)))));
            this.textBoxSearchInImport.Location = new System.Drawing.Point(15, 44);
            this.textBoxSearchInImport.Name = "textBoxSearchInImport";
            this.textBoxSearchInImport.Size = new System.Drawing.Size(100, 20);
            this.textBoxSearchInImport.TabIndex = 32;
            this.textBoxSearchInImport.TextChanged += new System.EventHandler(this.textBoxSearchInImport_TextChanged);
            // 
            // labelSearchInImport
            // 
            this.labelSearchInImport.AutoSize = true;
            this.labelSearchInImport.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F);
            this.labelSearchInImport.ForeColor = System.Drawing.Color.FromArgb(((int) (((byte) (64)))), ((int) (((byte) (64)))), ((int) (((byte) (64)))));
            this.labelSearchInImport.Location = new System.Drawing.Point(37, 15);
            this.labelSearchInImport.Name = "labelSearchInImport";
            this.labelSearchInImport.Size = new System.Drawing.Size(53, 16);
            this.labelSearchInImport.TabIndex = 33;
            this.labelSearchInImport.Text = "Suchen";
            this.labelSearchInImport.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // panel1
            // 
            this.panel1.Anchor = ((System.Windows.Forms.AnchorStyles) (((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                                                                         | System.Windows.Forms.AnchorStyles.Left)));
            this.panel1.BackColor = System.Drawing.Color.WhiteSmoke;
            this.panel1.Controls.Add(this.textBoxadditionalMaterial);
            this.panel1.Controls.Add(this.labelSearchInImport);
            this.panel1.Controls.Add(this.labelAdditionalMaterial);
            this.panel1.Controls.Add(this.textBoxSearchInImport);
            this.panel1.Controls.Add(this.buttonAdditionalMaterial);
            this.panel1.Location = new System.Drawing.Point(826, 5);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(130, 340);
            this.panel1.TabIndex = 34;
            // 
            // panel2
            // 
            this.panel2.Anchor = ((System.Windows.Forms.AnchorStyles) (((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                                                                         | System.Windows.Forms.AnchorStyles.Left)));
            this.panel2.BackColor = System.Drawing.Color.WhiteSmoke;
            this.panel2.Controls.Add(this.textBoxSearchedMaterials);
            this.panel2.Controls.Add(this.labelSearchedMaterials);
            this.panel2.Location = new System.Drawing.Point(958, 5);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(130, 340);
            this.panel2.TabIndex = 35;
            // 
            // panel3
            // 
            this.panel3.Anchor = ((System.Windows.Forms.AnchorStyles) (((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                                                                         | System.Windows.Forms.AnchorStyles.Left)));
            this.panel3.BackColor = System.Drawing.Color.WhiteSmoke;
            this.panel3.Controls.Add(this.textBoxNotFoundFiles);
            this.panel3.Controls.Add(this.labelNotFoundedMaterials);
            this.panel3.Location = new System.Drawing.Point(1090, 5);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(130, 340);
            this.panel3.TabIndex = 36;
            // 
            // panel4
            // 
            this.panel4.Anchor = ((System.Windows.Forms.AnchorStyles) (((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                                                                         | System.Windows.Forms.AnchorStyles.Left)));
            this.panel4.BackColor = System.Drawing.Color.WhiteSmoke;
            this.panel4.Controls.Add(this.label1);
            this.panel4.Controls.Add(this.buttonFilterOk);
            this.panel4.Controls.Add(this.checkBoxPdf);
            this.panel4.Controls.Add(this.checkBoxTif);
            this.panel4.Controls.Add(this.buttonFilterReset);
            this.panel4.Controls.Add(this.checkBoxXls);
            this.panel4.Controls.Add(this.checkBoxMsg);
            this.panel4.Controls.Add(this.checkBoxDxf);
            this.panel4.Controls.Add(this.checkBoxDoc);
            this.panel4.Location = new System.Drawing.Point(749, 5);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(75, 340);
            this.panel4.TabIndex = 37;
            // 
            // panel5
            // 
            this.panel5.Anchor = ((System.Windows.Forms.AnchorStyles) ((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                                                                         | System.Windows.Forms.AnchorStyles.Left)
                                                                         | System.Windows.Forms.AnchorStyles.Right)));
            this.panel5.BackColor = System.Drawing.Color.WhiteSmoke;
            this.panel5.Location = new System.Drawing.Point(1218, 5);
            this.panel5.Name = "panel5";
            this.panel5.Size = new System.Drawing.Size(25, 340);
            this.panel5.TabIndex = 38;
            // 
            // btnSaveSelection
            // 
            this.btnSaveSelection.BackColor = System.Drawing.Color.FromArgb(((int) (((byte) (120)))), ((int) (((byte) (120)))), ((int) (((byte) (120)))));
            this.btnSaveSelection.FlatAppearance.BorderSize = 0;
            this.btnSaveSelection.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnSaveSelection.Font = new System.Drawing.Font("Century Gothic", 9F);
            this.btnSaveSelection.ForeColor = System.Drawing.Color.White;
            this.btnSaveSelection.Image = global::DocumentViewer.Properties.Resources.saveAl_32white;
            this.btnSaveSelection.Location = new System.Drawing.Point(634, 9);
            this.btnSaveSelection.Name = "btnSaveSelection";
            this.btnSaveSelection.Size = new System.Drawing.Size(48, 40);
            this.btnSaveSelection.TabIndex = 39;
            this.btnSaveSelection.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.toolTip1.SetToolTip(this.btnSaveSelection, "ausgewählte Dateien auf PC speichern");
            this.btnSaveSelection.UseVisualStyleBackColor = false;
            this.btnSaveSelection.Click += new System.EventHandler(this.btnSaveSelection_Click);
            // 
            // pictureBox1
            // 
            this.pictureBox1.Anchor = ((System.Windows.Forms.AnchorStyles) (((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                                                                              | System.Windows.Forms.AnchorStyles.Left)));
            this.pictureBox1.BackColor = System.Drawing.Color.Silver;
            this.pictureBox1.Location = new System.Drawing.Point(743, 5);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(2, 345);
            this.pictureBox1.TabIndex = 16;
            this.pictureBox1.TabStop = false;
            // 
            // btnPrintSelection
            // 
            this.btnPrintSelection.BackColor = System.Drawing.Color.FromArgb(((int) (((byte) (120)))), ((int) (((byte) (120)))), ((int) (((byte) (120)))));
            this.btnPrintSelection.FlatAppearance.BorderSize = 0;
            this.btnPrintSelection.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnPrintSelection.Font = new System.Drawing.Font("Century Gothic", 9F);
            this.btnPrintSelection.ForeColor = System.Drawing.Color.White;
            this.btnPrintSelection.Image = global::DocumentViewer.Properties.Resources.print32white;
            this.btnPrintSelection.Location = new System.Drawing.Point(580, 9);
            this.btnPrintSelection.Name = "btnPrintSelection";
            this.btnPrintSelection.Size = new System.Drawing.Size(48, 40);
            this.btnPrintSelection.TabIndex = 9;
            this.btnPrintSelection.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.toolTip1.SetToolTip(this.btnPrintSelection, "ausgewählte Dokumente drucken");
            this.btnPrintSelection.UseVisualStyleBackColor = false;
            this.btnPrintSelection.Click += new System.EventHandler(this.btnPrintSelection_Click);
            // 
            // btnSendMail
            // 
            this.btnSendMail.BackColor = System.Drawing.Color.FromArgb(((int) (((byte) (120)))), ((int) (((byte) (120)))), ((int) (((byte) (120)))));
            this.btnSendMail.FlatAppearance.BorderSize = 0;
            this.btnSendMail.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnSendMail.Font = new System.Drawing.Font("Century Gothic", 9F);
            this.btnSendMail.ForeColor = System.Drawing.Color.White;
            this.btnSendMail.Image = global::DocumentViewer.Properties.Resources.sendEmail32white;
            this.btnSendMail.Location = new System.Drawing.Point(526, 9);
            this.btnSendMail.Name = "btnSendMail";
            this.btnSendMail.Size = new System.Drawing.Size(48, 40);
            this.btnSendMail.TabIndex = 8;
            this.btnSendMail.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.toolTip1.SetToolTip(this.btnSendMail, "ausgewählte Dokumente an Email anhängen");
            this.btnSendMail.UseVisualStyleBackColor = false;
            this.btnSendMail.Click += new System.EventHandler(this.btnSendMail_Click);
            // 
            // buttonFileImport
            // 
            this.buttonFileImport.BackColor = System.Drawing.Color.FromArgb(((int) (((byte) (120)))), ((int) (((byte) (120)))), ((int) (((byte) (120)))));
            this.buttonFileImport.FlatAppearance.BorderSize = 0;
            this.buttonFileImport.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonFileImport.Font = new System.Drawing.Font("Century Gothic", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte) (0)));
            this.buttonFileImport.ForeColor = System.Drawing.Color.White;
            this.buttonFileImport.Image = global::DocumentViewer.Properties.Resources.submit32white;
            this.buttonFileImport.Location = new System.Drawing.Point(196, 9);
            this.buttonFileImport.Name = "buttonFileImport";
            this.buttonFileImport.Padding = new System.Windows.Forms.Padding(3, 0, 0, 0);
            this.buttonFileImport.Size = new System.Drawing.Size(145, 40);
            this.buttonFileImport.TabIndex = 4;
            this.buttonFileImport.Text = "Datei-Import";
            this.buttonFileImport.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.toolTip1.SetToolTip(this.buttonFileImport, "ausgewählte Stückliste aus Datei importieren");
            this.buttonFileImport.UseVisualStyleBackColor = false;
            this.buttonFileImport.Click += new System.EventHandler(this.buttonFileImport_Click);
            // 
            // buttonClipboard
            // 
            this.buttonClipboard.BackColor = System.Drawing.Color.FromArgb(((int) (((byte) (120)))), ((int) (((byte) (120)))), ((int) (((byte) (120)))));
            this.buttonClipboard.FlatAppearance.BorderSize = 0;
            this.buttonClipboard.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonClipboard.Font = new System.Drawing.Font("Century Gothic", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte) (0)));
            this.buttonClipboard.ForeColor = System.Drawing.Color.White;
            this.buttonClipboard.Image = global::DocumentViewer.Properties.Resources.share32white;
            this.buttonClipboard.Location = new System.Drawing.Point(347, 9);
            this.buttonClipboard.Name = "buttonClipboard";
            this.buttonClipboard.Padding = new System.Windows.Forms.Padding(3, 0, 0, 0);
            this.buttonClipboard.Size = new System.Drawing.Size(173, 40);
            this.buttonClipboard.TabIndex = 2;
            this.buttonClipboard.Text = "Zwischenablage";
            this.buttonClipboard.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.toolTip1.SetToolTip(this.buttonClipboard, "alle Materialnummer aus derZwischenablage suchen");
            this.buttonClipboard.UseVisualStyleBackColor = false;
            this.buttonClipboard.Click += new System.EventHandler(this.buttonClipboard_Click);
            // 
            // btnDeleteResults
            // 
            this.btnDeleteResults.BackColor = System.Drawing.Color.FromArgb(((int) (((byte) (120)))), ((int) (((byte) (120)))), ((int) (((byte) (120)))));
            this.btnDeleteResults.FlatAppearance.BorderSize = 0;
            this.btnDeleteResults.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnDeleteResults.Font = new System.Drawing.Font("Century Gothic", 9F);
            this.btnDeleteResults.ForeColor = System.Drawing.Color.White;
            this.btnDeleteResults.Image = global::DocumentViewer.Properties.Resources.broom32white;
            this.btnDeleteResults.Location = new System.Drawing.Point(688, 9);
            this.btnDeleteResults.Name = "btnDeleteResults";
            this.btnDeleteResults.Size = new System.Drawing.Size(48, 40);
            this.btnDeleteResults.TabIndex = 40;
            this.btnDeleteResults.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.toolTip1.SetToolTip(this.btnDeleteResults, "Ergebnisliste leeren");
            this.btnDeleteResults.UseVisualStyleBackColor = false;
            this.btnDeleteResults.Click += new System.EventHandler(this.btnDeleteResults_Click);
            // 
            // UserControlSapImport
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoScroll = true;
			this.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.BackColor = System.Drawing.Color.White;
            this.Controls.Add(this.btnDeleteResults);
            this.Controls.Add(this.btnSaveSelection);
            this.Controls.Add(this.panel5);
            this.Controls.Add(this.panel4);
            this.Controls.Add(this.panel3);
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.pictureBox1);
            this.Controls.Add(this.panelResultOfSearch);
            this.Controls.Add(this.checkBoxSelectAll);
            this.Controls.Add(this.btnPrintSelection);
            this.Controls.Add(this.btnSendMail);
            this.Controls.Add(this.comboBoxFileSearch);
            this.Controls.Add(this.buttonFileImport);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.buttonClipboard);
            this.DoubleBuffered = true;
            this.Name = "UserControlSapImport";
            this.Size = new System.Drawing.Size(1243, 350);
            this.Load += new System.EventHandler(this.UserControlSapImport_Load);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.panel3.ResumeLayout(false);
            this.panel3.PerformLayout();
            this.panel4.ResumeLayout(false);
            this.panel4.PerformLayout();
            ((System.ComponentModel.ISupportInitialize) (this.pictureBox1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
