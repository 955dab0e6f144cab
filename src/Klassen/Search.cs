/*
 * Static helpers behind the search pane. They lay out and style each result row (checkbox, open
 * button, print button), can turn a row into a disabled heading, build wildcard patterns and
 * narrowed folders from user input, and run directory searches. Found paths can be narrowed by
 * extension, and the selected files can be opened, printed, mailed through Outlook or copied to a
 * folder. DeleteResults disposes the row controls and hands back empty arrays. The file operations
 * catch their exceptions and report them in message boxes instead of throwing.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Diagnostics;
using System.Drawing;
using System.Drawing.Printing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Microsoft.Office.Interop.Outlook;
using DocumentViewer.Properties;
using System.Runtime.InteropServices;

namespace DocumentViewer.Klassen
{
    class Search
    {
        /// <summary>
        /// Funktion ruft die folgenden Funktionen Corfirgs für die Response im Suchbereich auf
        /// </summary>
        /// <param name="cbResult"></param>
        /// <param name="btnResult"></param>
        /// <param name="btnPrint"></param>
        /// <param name="lineYpos"></param>
        /// <param name="lineXoffset"></param>
        /// <param name="widthPanel"></param>
        public static void newResultLine(CheckBox cbResult, Button btnResult, Button btnPrint, int lineYpos, int lineXoffset, int widthPanel)
        {
            // Row geometry for panel width W and offset X: the checkbox sits at X+5, the open
            // button starts at X+30 with width W-100, and the 40-wide print button sits at X+W-70.
            // Example: W=500 and X=0 put the open button at 30..430 and the print button at
            // 430..470, so they touch.
            cbResult.Size = new Size(25, 25);
            cbResult.Location = new Point(5 + lineXoffset, lineYpos);
            btnResult.Size = new Size(widthPanel - 100, 25);
            btnResult.Location = new Point(30 + lineXoffset, lineYpos);
            btnPrint.Size = new Size(40, 25);
            btnPrint.Location = new Point(widthPanel - 70 + lineXoffset, lineYpos);
            // With these anchors the open button widens with the panel while the print button
            // stays pinned to the right edge.
            btnResult.Anchor = (AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right);
            btnPrint.Anchor = (AnchorStyles.Top | AnchorStyles.Right);
        }



        /// <summary>
        /// Funktion konfiguriert Button im Suchbereich, welcher bei Betätigung die Datei öffnet
        /// </summary>
        /// <param name="btnResult"></param>
        /// <param name="lineYpos"></param>
        /// <param name="index"></param>
        /// <param name="btnText"></param>
        /// <param name="lineXoffset"></param>
        /// <param name="widthPanel"></param>
        public static void btnResultConfig(Button btnResult, int lineYpos, int index, string btnText, int lineXoffset, int widthPanel)
        {
            btnResult.Text = btnText;
            // Repeats the size and position from newResultLine, so this call alone also places the
            // button.
            btnResult.Size = new Size(widthPanel - 100, 25);
            btnResult.Location = new Point(30 + lineXoffset, lineYpos);
            // The row index is stored as the control's Name in text form. cbConfig and
            // btnPrintConfig give the row's other two controls the same Name, so it is not unique
            // among siblings.
            btnResult.Name = index.ToString();
            btnResult.BackColor = Colors.buttonSearchList;
            btnResult.FlatStyle = FlatStyle.Flat;
            btnResult.FlatAppearance.BorderSize = 0;
            btnResult.TextAlign = ContentAlignment.MiddleLeft;
            btnResult.Font = new Font("Quicksand", 9);
        }

        public static void btnPrintConfig(Button btnPrint, int index)
        {
            btnPrint.Name = index.ToString();
            // Shows only the centred print icon, with no text, in the row's background colour.
            btnPrint.BackgroundImage = Properties.Resources.print20black;
            btnPrint.BackgroundImageLayout = ImageLayout.Center;
            btnPrint.FlatStyle = FlatStyle.Flat;
            btnPrint.FlatAppearance.BorderSize = 0;
            btnPrint.BackColor = Colors.buttonSearchList;
        }

        /// <summary>
        /// Funktion erstellt ein Text Box um die gesuchte bzw. eingegeben Zeichenfolge zu
        /// </summary>
        /// <param name="tbSearchedString"></param>
        /// <param name="stringForDisplay"></param>
        /// <param name="lineYpos"></param>
        public static void tbSearchedStringConfig(TextBox tbSearchedString, string stringForDisplay, int lineYpos)
        {
            tbSearchedString.BackgroundImage = Properties.Resources.print20black;
            // Fixed 75x25 at x 0 of the given line, with no offset. ReadOnly keeps the shown
            // search text from being edited.
            tbSearchedString.Size = new Size(75, 25);
            tbSearchedString.Location = new Point(0, lineYpos);
            tbSearchedString.Text = stringForDisplay;
            tbSearchedString.ReadOnly = true;
        }

        /// <summary>
        /// Funktion konfiguriert den Auswahlkasten für eine Datei in der Ergebnisleiste im Suchbereich
        /// </summary>
        /// <param name="cbResult"></param>
        /// <param name="index"></param>
        public static void cbConfig(CheckBox cbResult, int index)
        {
            // Name carries the row index as text, matching the open and print buttons of the same
            // row.
            cbResult.Name = index.ToString();
            cbResult.CheckAlign = ContentAlignment.MiddleCenter;
            cbResult.BackColor = Colors.buttonSearchList;
        }

        /// <summary>
        /// Funktion konfiguriert eine Untrenderzeile in Ergebnisleiste im Suchbereich
        /// </summary>
        /// <param name="cbResult"></param>
        /// <param name="btnResult"></param>
        /// <param name="btnPrint"></param>
        /// <param name="lineYpos"></param>
        /// <param name="btnText"></param>
        /// <param name="partingLineActive"></param>
        /// <param name="lineXoffset"></param>
        /// <param name="widthPanel"></param>
        public static void PartingLineConfig(CheckBox cbResult, Button btnResult, Button btnPrint, int lineYpos, string btnText, bool partingLineActive, int lineXoffset, int widthPanel)
        {
            // In heading mode the checkbox and print button are hidden and disabled. The open
            // button becomes a disabled title bar from x 5 with width W-35, ignoring lineXoffset;
            // W=500 gives 465.
            if (partingLineActive)
            {
                btnPrint.Enabled = false;
                btnPrint.Visible = false;
                cbResult.Enabled = false;
                cbResult.Visible = false;
                btnResult.Size = new Size(widthPanel - 35, 25);
                btnResult.Location = new Point(5, lineYpos);
                btnResult.Text = btnText;
                btnResult.Enabled = false;
                btnResult.BackColor = Colors.buttonSearchTitle;
            }
            else
            {
                // This branch restores visibility and the normal row geometry but leaves the text
                // and back colour as they are; btnResultConfig sets both again.
                btnPrint.Enabled = true;
                btnPrint.Visible = true;
                cbResult.Enabled = true;
                cbResult.Visible = true;
                btnResult.Size = new Size(widthPanel - 100, 25);
                btnResult.Location = new Point(30 + lineXoffset, lineYpos);
                btnResult.Enabled = true;
            }
        }

        /// <summary>
        /// Funktion modifiziert die übergebene (Such-) Zeichenfolge Zeichenfolge um
        /// verschiedene Sonderzeichen und Konstruk um den Suchpfad Materialnummern 
        /// entsprechen anzupassen
        /// </summary>
        /// <param name="userInput"></param>
        /// <param name="materialNumber"></param>
        /// <param name="searchPath"></param>
        /// <param name="modifiedSearchPath"></param>
        /// <returns></returns>
        public static string ModifyUserInput(string userInput, string searchPath, out bool materialNumber, out string modifiedSearchPath)
        {
            // Empty input keeps this empty, and the method returns an empty pattern.
            string searchString = "";
            materialNumber = false;
            // Stays equal to searchPath unless the input has the material-number form.
            modifiedSearchPath = searchPath;//to modify search path string for material numbers as input

            // Inputs of five or more characters are tested for the material form; this length
            // check keeps Substring(3, 2) in range.
            if (userInput.Length >= 5)
            {
                searchString = userInput;
                // The material form is two parseable characters, then one of '.', ',', '_' or '-',
                // then two more parseable characters. Whatever follows is not checked.
                materialNumber = int.TryParse(userInput.Substring(0, 2), out _) &&
                            int.TryParse(userInput.Substring(3, 2), out _) &&
                            (userInput.Substring(2, 1).Contains(".") ||
                            userInput.Substring(2, 1).Contains(",") ||
                            userInput.Substring(2, 1).Contains("_") ||
                            userInput.Substring(2, 1).Contains("-"));

                if (materialNumber)   //determines if it is an material number (xx.xx.xxx)
                {
                    // Narrows the path to nested folders named by the first and second pairs. No
                    // separator is added after searchPath, so it must already end in one. Example:
                    // "S:\Docs\" and "20.01.005" give "S:\Docs\20\01".
                    modifiedSearchPath = searchPath + userInput.Substring(0, 2) + Path.DirectorySeparatorChar + userInput.Substring(3, 2);
                    // The separator becomes "*", which lets file names using any separator match.
                    // "20.01.005" becomes "20*01.005".
                    searchString = userInput.Substring(0, 2) + "*" + userInput.Substring(3, userInput.Length - 3);
                }
                // Wrapping in '*' matches the text anywhere in a file name; the example ends as
                // "*20*01.005*".
                searchString = "*" + searchString + "*";
            }
            else if (userInput.Length > 0)
            {
                // Short input is only wrapped, e.g. "ab" becomes "*ab*".
                searchString = "*" + userInput + "*";
            }

            // Input ending in a space leaves the pattern ending in " *", and the space plus star
            // are replaced by one star. Example: "abc " becomes "*abc *", then "*abc*". Length > 1
            // also skips the empty pattern.
            if (searchString.Length > 1 && searchString.Substring(searchString.Length - 2, 1).Equals(" ")) //Adds a * at the end of the search string eg. "xx* *"
            {
                searchString = searchString.Substring(0, searchString.Length - 2) + "*";
            }
            return searchString;
        }

        /// <summary>
        /// Funktion um Datei einfach zu öffnen
        /// </summary>
        /// <param name="fileName"></param>
        public static void StartProcess(string fileName)
        {
            try
            {
                // Starts the given path as a process with event raising off. Any failure, such as
                // a missing file, ends in the generic message instead of an exception.
                Process process = new Process
                {
                    EnableRaisingEvents = false,
                    StartInfo = { FileName = fileName }
                };
                process.Start();
            }
            catch
            {
                MessageBox.Show("Leider konnte der Befehl nicht ausgeführt werden.\nBitte prüfen Sie ob die Datei gelöscht wurde oder ob es Probleme mit Ihre Netzwerkverbindung gibt.");
            }
        }

        /// <summary>
        /// Funktion um Datei im Arbeitsmappe zu öffnen
        /// </summary>
        /// <param name="fileName"></param>
        public static void OpenFolder(string fileName)
        {
            try
            {
                Process fileopener = new Process();

                // Passes the path to explorer.exe, quoted so that a path containing spaces stays
                // one argument.
                fileopener.StartInfo.FileName = "explorer.exe";
                fileopener.StartInfo.Arguments = "\"" + fileName + "\"";
                fileopener.Start();
            }
            catch
            {
                MessageBox.Show("Leider konnte der Befehl nicht ausgeführt werden.\nBitte prüfen Sie ob die Datei gelöscht wurde oder ob es Probleme mit Ihre Netzwerkverbindung gibt.");
            }
        }


        /// <summary>
        /// Funktion die eine neue E-Mail mit den ausgewählte Dateien als Attachment erstellt und öffnet
        /// und erlaubt das bearbeiten der Email bevor sie endgültig verschickt wird
        /// </summary>
        /// <param name="selectedFiles"></param>
        /// <param name="emailBetreff"></param>

        public static void AddAttachmentToMail(ArrayList selectedFiles, string emailBetreff)
        {
            // An empty selection or a licence level below 2 only shows a message and returns.
            if (selectedFiles.Count == 0) { MessageBox.Show("Bitte wählen Sie zuvor Dokumente aus"); return; }
            if (Form1.licencedLevel < 2) { MessageBox.Show("Für diese Funktion benötigen Sie eine erweiterte Lizenz.\nBitte wenden Sie sich an Ihren IT- oder EDV - Ansprechpartner!"); return; }

            try
            {
                //checks if Outlook.exe is running in the Background (just if Outlook itself is not open) //to prevent opening of multiple outlook instances
                int outlookRunningInBackground = 0;
                // Counts running processes named OUTLOOK. With none, the method returns before
                // creating any COM object, so Outlook is never started from here.
                foreach (Process p in Process.GetProcessesByName("OUTLOOK"))
                {
                    outlookRunningInBackground++;
                }
                if (outlookRunningInBackground == 0)
                {
                    MessageBox.Show("Ihre E-Mail wird nicht versendet. Bitte starten Sie zunächst Outlook oder führen Sie es im Hintergrund aus.");
                    return;
                }

                Microsoft.Office.Interop.Outlook._Application outlook;

                outlook = new Microsoft.Office.Interop.Outlook.Application();
                // Logs on to the MAPI namespace with profile name "user", no logon dialog and a
                // new session.
                outlook.GetNamespace("mapi").Logon("user", Type.Missing, false, true);

                MailItem email = outlook.CreateItem(OlItemType.olMailItem);

                email.Subject = emailBetreff;

                email.BodyFormat = Microsoft.Office.Interop.Outlook.OlBodyFormat.olFormatHTML;
                string font = Settings.Default.emailFont;
                int fontSize = Settings.Default.emailFontSize;
                // Font family and size come from the emailFont and emailFontSize settings and are
                // applied as inline styles around the fixed text.
                email.HTMLBody = "<div style=font-family:" + font + "><div style=font-size:" + fontSize.ToString() + "pt>" + "bitte angehängte Dateien beachten";


                // Collects the paths that could not be attached; the list is shown once after the
                // loop, only when show was set.
                var notAddedAttachmentToEmail = "Folgende Dateien konnten leider nicht gefunden werden und wurden daher nicht angehängt:\n";
                bool show = false;

                for (int j = 0; j < selectedFiles.Count; j++)
                {
                    // Null entries are skipped without being reported.
                    if (selectedFiles[j] != null)
                    {
                        try
                        {
                            // Existing files are attached by value. A missing file, or an
                            // exception while attaching, adds the path to the report instead, and
                            // the loop continues with the next file.
                            if (File.Exists(selectedFiles[j].ToString())) { email.Attachments.Add(selectedFiles[j].ToString(), Microsoft.Office.Interop.Outlook.OlAttachmentType.olByValue); }
                            else
                            {
                                notAddedAttachmentToEmail = notAddedAttachmentToEmail + selectedFiles[j].ToString() + "\n";
                                show = true;
                            }
                        }
                        catch
                        {
                            notAddedAttachmentToEmail = notAddedAttachmentToEmail + selectedFiles[j].ToString() + "\n";
                            show = true;
                        }
                    }
                }
                if (show == true) MessageBox.Show(notAddedAttachmentToEmail);

                // Display(false) opens the draft non-modally for editing; nothing is sent here.
                email.Display(false);
                return;
            }
            catch (System.Exception ex)
            {
                MessageBox.Show("Leider ist beim Anhängen der Dateien an die Email etwas schief gelaufen.\nError: " + ex.Message);
            }
        }

        /// <summary>
        /// Funktion zum den Druck von allen in Suchbereich ausgewählte Dateien
        /// </summary>
        /// <param name="selectedFiles"></param>
        public static void PrintSelection(ArrayList selectedFiles)
        {
            // Three preconditions, checked in this order: a printer set in the settings, a
            // non-empty selection, and licence level 2 or higher.
            if(Settings.Default.printerPath.Equals("")) { MessageBox.Show("Bitte stellen Sie den gewünschten Drucker in den Einstellungen ein!"); return; }
            if (selectedFiles.Count < 1) { MessageBox.Show("Bitte wählen Sie zuvor Dokumente aus"); return; }
            if (Form1.licencedLevel < 2) { MessageBox.Show("Für diese Funktion benötigen Sie eine erweiterte Lizenz.\nBitte wenden Sie sich an Ihren IT- oder EDV - Ansprechpartner!"); return; }


            try
            {
                // TIF and TIFF files are drawn through a PrintDocument on the configured printer.
                // All other files go to the shell verb "PrintTo" with the printer name as
                // argument.
                foreach (string v in selectedFiles)
                {
                    if (v.ToUpper().EndsWith(".TIF") || v.ToUpper().EndsWith(".TIFF"))
                    {
                        Image tifFile = Image.FromFile(v);


                        PrintDocument printDocument = new PrintDocument();
                        printDocument.PrinterSettings.PrinterName = Settings.Default.printerPath;

                        // Paper is chosen from the image width before rotation. At 2500 px or more
                        // it is A4 portrait when the paperSize setting is "Immer DIN A4",
                        // otherwise A3 portrait. Narrower images get A4 landscape. The size is
                        // looked up by name or Kind among the printer's paper sizes.
                        if (tifFile.Width >= 2500)
                        {

                            if (Settings.Default.printerPaperSize.Equals("Immer DIN A4"))
                            {
                                System.Drawing.Printing.PaperSize paper = printDocument.PrinterSettings.PaperSizes.Cast<PaperSize>().FirstOrDefault(e1 => e1.PaperName == "A4" || e1.Kind.ToString() == "A4");

                                printDocument.DefaultPageSettings.PaperSize = paper;
                                printDocument.DefaultPageSettings.Landscape = false;
                            }
                            else
                            {
                                System.Drawing.Printing.PaperSize paper = printDocument.PrinterSettings.PaperSizes.Cast<PaperSize>().FirstOrDefault(e1 => e1.PaperName == "A3" || e1.Kind.ToString() == "A3");

                                printDocument.DefaultPageSettings.PaperSize = paper;
                                printDocument.DefaultPageSettings.Landscape = false;
                            }
                        }
                        else
                        {
                            System.Drawing.Printing.PaperSize paper = printDocument.PrinterSettings.PaperSizes.Cast<PaperSize>().FirstOrDefault(e1 => e1.PaperName == "A4" || e1.Kind.ToString() == "A4");

                            printDocument.DefaultPageSettings.PaperSize = paper;
                            printDocument.DefaultPageSettings.Landscape = true;
                        }

                        // Rotating by 90 degrees swaps width and height, so the scaling below
                        // works on the rotated size.
                        tifFile.RotateFlip(RotateFlipType.Rotate90FlipNone);

                        printDocument.PrintPage += (sender1, args) =>
                        {
                            // Fits the image into the page bounds keeping its aspect ratio, then
                            // takes 20 off both sides; the top-left corner stays at the page
                            // origin. Example: page 827x1169 and image 3000x2000 give 1.5 > 0.71,
                            // so height = 2000/3000*827 - 20 = 531 and width = 807.
                            Rectangle m = args.PageBounds;

                            if ((double)tifFile.Width / (double)tifFile.Height > (double)m.Width / (double)m.Height)
                            {
                                m.Height = (int)((double)tifFile.Height / (double)tifFile.Width * m.Width) - 20;
                                m.Width = m.Width - 20;
                            }
                            else
                            {
                                m.Width = (int)((double)tifFile.Width / (double)tifFile.Height * m.Height) - 20;
                                m.Height = m.Height - 20;
                            }
                            args.Graphics.DrawImage(tifFile, m);

                        };
                        // The handler draws a single page. The document and image are disposed
                        // only after Print returns.
                        printDocument.Print();
                        printDocument.Dispose();
                        tifFile.Dispose();
                    }
                    else
                    {
                        ProcessStartInfo pif = new ProcessStartInfo()
                        {
                            Verb = "PrintTo",
                            FileName = v,
                            Arguments = "\"" + Settings.Default.printerPath + "\""
                        };
                        // The file is handed to its associated program with the quoted printer
                        // name as the argument.
                        Process.Start(pif);
                    }
                }
            }
            catch
            {
                // The catch sits outside the loop, so one failing file stops all files after it;
                // those before it were already sent.
                MessageBox.Show("Leider konnte der Befehl nicht ausgeführt werden.\nBitte prüfen Sie ob die Datei gelöscht wurde oder ob es Probleme mit Ihre Netzwerkverbindung gibt.");
            }
        }


        /// <summary>
        /// Funktion Suchergebnisse der Suche innerhalb der Einzuflegeklasse im Suchbereich aus und setzt Arrays neu
        /// </summary>
        /// <param name="buttonOpenFile"></param>
        /// <param name="buttonPrint"></param>
        /// <param name="checkBoxResultOfSearch"></param>
        /// <param name="nullbuttonOpenFile"></param>
        /// <param name="nullbuttonPrint"></param>
        /// <param name="nullcheckBoxResultOfSearch"></param>
        /// <param name="nullsearchedFileName"></param>
        /// <param name="nullsearchedFilePath"></param>
        /// <param name="nullselectedFiles"></param>
        public static void DeleteResults(Button[] buttonOpenFile, Button[] buttonPrint, CheckBox[] checkBoxResultOfSearch, out Button[] nullbuttonOpenFile, out Button[] nullbuttonPrint, out CheckBox[] nullcheckBoxResultOfSearch, out String[] nullsearchedFileName, out String[] nullsearchedFilePath, out ArrayList nullselectedFiles)
        {
            // Disposes every control, skipping null slots.
            foreach (var element in buttonOpenFile)
            {
                element?.Dispose();
            }
            foreach (var element in buttonPrint)
            {
                element?.Dispose();
            }
            foreach (var element in checkBoxResultOfSearch)
            {
                element?.Dispose();
            }

            // The out parameters hand back new empty arrays and an empty list, so the caller's
            // references no longer point at the disposed controls.
            nullbuttonOpenFile = new Button[0];
            nullbuttonPrint = new Button[0];
            nullcheckBoxResultOfSearch = new CheckBox[0];
            nullsearchedFileName = new String[0];
            nullsearchedFilePath = new String[0];
            nullselectedFiles = new ArrayList();
        }

        /// <summary>
        /// FIltert anhand der gewählte Dateiendung aussortiert 
        /// z.B. nur pdfs anhand der FileExtension werden die Ergebniszeilen welche nicht mit .pdf enden gelöscht
        /// Dateinamen wichtig weiter unten bei ModifySearchedFileName() 
        /// </summary>
        /// <param name="results"></param>
        /// <param name="fileExtension"></param>
        /// <returns></returns>
        public static string[] DeleteUnusedResults(string[] results, String fileExtension = "all")
        {
            // Works on a copy, removing each mismatching path by value. A path listed twice is
            // removed once per mismatch.
            List<string> keptResults = new List<string>(results);
            // "all" keeps only extensions switched on by the show* settings, compared
            // case-insensitively; any other extension, such as ".txt", is always dropped. Example:
            // "A.Xlsx" survives only when showXls is true.
            if (fileExtension.Equals("all"))
            {
                for (int i = 0; i < results.Length; i++)
                {
                    if (!((results[i].ToUpper().EndsWith(".XLSX")) && Settings.Default.showXls ||
                        (results[i].ToUpper().EndsWith(".XLS")) && Settings.Default.showXls ||
                        (results[i].ToUpper().EndsWith(".PDF")) && Settings.Default.showPdf ||
                        (results[i].ToUpper().EndsWith(".DWG")) && Settings.Default.showDwg ||
                        (results[i].ToUpper().EndsWith(".DXF")) && Settings.Default.showDxf ||
                        (results[i].ToUpper().EndsWith(".TIF")) && Settings.Default.showTif ||
                        (results[i].ToUpper().EndsWith(".DOCX")) && Settings.Default.showDoc ||
                        (results[i].ToUpper().EndsWith(".DOC")) && Settings.Default.showDoc ||
                        (results[i].ToUpper().EndsWith(".DOTX")) && Settings.Default.showDoc ||
                        (results[i].ToUpper().EndsWith(".TIFF")) && Settings.Default.showTif ||
                        (results[i].ToUpper().EndsWith(".MSG")) && Settings.Default.showMsg))
                    {
                        keptResults.Remove(results[i]);
                    }

                }
                results = keptResults.ToArray();
                return results;
            }
            // The other modes match exact strings with a space on each side of every extension,
            // e.g. " pdf  dxf ". The tif modes accept both .TIF and .TIFF.
            if (fileExtension.Equals(" pdf "))
            {
                for (int i = 0; i < results.Length; i++)
                {
                    if (!results[i].ToUpper().EndsWith(".PDF"))
                    {
                        keptResults.Remove(results[i]);
                    }
                }
                results = keptResults.ToArray();
                return results;
            }
            if (fileExtension.Equals(" tif "))
            {
                for (int i = 0; i < results.Length; i++)
                {
                    if (!results[i].ToUpper().EndsWith(".TIF") && !results[i].ToUpper().EndsWith(".TIFF"))
                    {
                        keptResults.Remove(results[i]);
                    }
                }
                results = keptResults.ToArray();
                return results;
            }
            if (fileExtension.Equals(" dxf "))
            {
                for (int i = 0; i < results.Length; i++)
                {
                    if (!results[i].ToUpper().EndsWith(".DXF"))
                    {
                        keptResults.Remove(results[i]);
                    }
                }
                results = keptResults.ToArray();
                return results;
            }
            if (fileExtension.Equals(" pdf  dxf "))
            {
                for (int i = 0; i < results.Length; i++)
                {
                    if (!results[i].ToUpper().EndsWith(".PDF") && !results[i].ToUpper().EndsWith(".DXF"))
                    {
                        keptResults.Remove(results[i]);
                    }
                }
                results = keptResults.ToArray();
                return results;
            }
            if (fileExtension.Equals(" pdf  tif "))
            {
                for (int i = 0; i < results.Length; i++)
                {
                    if (!results[i].ToUpper().EndsWith(".PDF") && !results[i].ToUpper().EndsWith(".TIF") && !results[i].ToUpper().EndsWith(".TIFF"))
                    {
                        keptResults.Remove(results[i]);
                    }
                }
                results = keptResults.ToArray();
                return results;
            }
            if (fileExtension.Equals(" dxf  tif "))
            {
                for (int i = 0; i < results.Length; i++)
                {
                    if (!results[i].ToUpper().EndsWith(".DXF") && !results[i].ToUpper().EndsWith(".TIF") && !results[i].ToUpper().EndsWith(".TIFF"))
                    {
                        keptResults.Remove(results[i]);
                    }
                }
                results = keptResults.ToArray();
                return results;
            }
            if (fileExtension.Equals(" pdf  dxf  tif "))
            {
                for (int i = 0; i < results.Length; i++)
                {
                    if (!results[i].ToUpper().EndsWith(".DXF") && !results[i].ToUpper().EndsWith(".TIF") && !results[i].ToUpper().EndsWith(".TIFF") && !results[i].ToUpper().EndsWith(".PDF"))
                    {
                        keptResults.Remove(results[i]);
                    }
                }
                results = keptResults.ToArray();
                return results;
            }
            // Any other filter string returns null, not an empty array.
            return null;
        }



        /// <summary>
        /// Windows Suche nach Datein mit jeglicher Dateienendung im Suchordner und Unterordner
        /// </summary>
        /// <param name="searchedString"></param>
        /// <param name="searchPath"></param>
        /// <param name="topDirectroyOnly"></param> falls nur Suche im Top Directory (nicht Unterordnern) gewünscht ist
        /// <param name="showNoMassageBox"></param> falls der Hinweis kein Zugriff auf Pfad verweigert werden soll
        /// <param name="manualSearch"></param> ignoriert den Infonummer Check bei einer manueller Infonummern Suche, da dort keine Infonummer mitgeben wird
        /// <returns></returns>
        public static string[] WindowsSearch(string searchedString, string searchPath, bool topDirectroyOnly, bool showNoMassageBox = false, bool manualSearch = false)
        {
            try
            {
                // In top-directory mode without manualSearch, the hits pass through
                // Infonummer.DeleteWrongFiles with the pattern, then DeleteOrderNumbers when
                // noOrderNumber is on. When newestInfoNumber is on, the method returns through
                // adjustedResults.
                if (topDirectroyOnly)
                {
                    var results = Directory.GetFiles(searchPath, searchedString, SearchOption.TopDirectoryOnly);

                    if (!manualSearch)
                    {
                        results = Infonummer.DeleteWrongFiles(results, searchedString);
                        if (Settings.Default.noOrderNumber)
                        {
                            results = Infonummer.DeleteOrderNumbers(results);
                        }
                        if (Settings.Default.newestInfoNumber)
                        {
                            return Infonummer.adjustedResults(results);
                        }
                    }

                    return results;
                }
                else
                {
                    // The recursive mode skips DeleteWrongFiles and DeleteOrderNumbers and applies
                    // only the newestInfoNumber step.
                    var results = Directory.GetFiles(searchPath, searchedString, SearchOption.AllDirectories);
                    if (Settings.Default.newestInfoNumber)
                    {
                        return Infonummer.adjustedResults(results);
                    }

                    return results;
                }
            }
            catch (System.Exception)
            {
                // Any exception, such as an unreachable path, yields an empty array;
                // showNoMassageBox suppresses the message.
                if (!showNoMassageBox)
                {
                    MessageBox.Show($"Auf Pfad {searchPath} konnte nicht zugegriffen werden\nBitte wenden Sie sich an Ihren IT- oder EDV - Ansprechpartner!");
                }

                return new string[0];
            }

        }

        /// <summary>
        /// Windows Suche nach Unterordner im Suchpfad
        /// </summary>
        /// <param name="searchedString"></param>
        /// <param name="searchPath"></param>
        /// <returns></returns>
        public static string[] WindowsDirectorySearch(string searchedString, string searchPath)
        {
            try
            {
                // Returns only direct subfolders matching the pattern. On failure the message is
                // always shown and the result is empty.
                var results = Directory.GetDirectories(searchPath, searchedString, SearchOption.TopDirectoryOnly);
                return results;
            }
            catch (System.Exception)
            {
                MessageBox.Show($"Auf Pfad {searchPath} konnte nicht zugegriffen werden\nBitte wenden Sie sich an Ihren IT- oder EDV - Ansprechpartner!");
                return new string[0];
            }

        }

        /// <summary>
        /// Funktion um einzelne ausgewählte Dokumente zu drucken
        /// unterscheidet zwischen tif und nicht tif Datein
        /// </summary>
        /// <param name="selecetedFileToPrint"></param>
        public static void PrintSingleFile(string selecetedFileToPrint)
        {
            // The printer setting is required even for TIF files, whose branch does not use it.
            if (Settings.Default.printerPath.Equals("")) {MessageBox.Show("Bitte stellen Sie den gewünschten Drucker in den Einstellungen ein!");return;}
            try
            {
                // TIF and TIFF use the "Print" verb with no printer argument. Other files use
                // "PrintTo" with the configured printer name quoted as the argument.
                if ((selecetedFileToPrint.ToUpper().EndsWith(".TIF") || selecetedFileToPrint.ToUpper().EndsWith(".TIFF")))
                {
                    ProcessStartInfo pif = new ProcessStartInfo()
                    {
                        Verb = "Print",
                        FileName = selecetedFileToPrint
                    };
                    Process.Start(pif);
                }
                else
                {
                    ProcessStartInfo pif = new ProcessStartInfo()
                    {
                        Verb = "PrintTo",
                        FileName = selecetedFileToPrint,
                        Arguments = "\"" + Settings.Default.printerPath + "\""
                    };
                    Process.Start(pif);
                }
            }
            catch
            {
                MessageBox.Show("Leider konnte der Befehl nicht ausgeführt werden.\nBitte prüfen Sie ob die Datei gelöscht wurde oder ob es Probleme mit Ihre Netzwerkverbindung gibt.");
            }
        }

        //this functions saves all selected documents from search to a selected directory
        public static void SaveSelection(ArrayList originalFiles)
        {
            // An empty selection shows a message and opens no dialog.
            if (originalFiles.Count == 0) { MessageBox.Show("Bitte wählen Sie zuvor Dokumente aus"); return; }
            try
            {
                // The using covers the whole if statement, so the dialog is disposed only after
                // all copies.
                using (FolderBrowserDialog folderBrowser = new FolderBrowserDialog())
                if (folderBrowser.ShowDialog() == DialogResult.OK)
                {
                    string[] splittedFolderPath;
                    string[] fileNames = new string[originalFiles.Count];
                    for (int i = 0; i < originalFiles.Count; i++)
                    {
                        // The file name is the last segment after splitting on both '/' and '\',
                        // e.g. "\\srv\a\b.pdf" gives "b.pdf".
                        var splittedPath = originalFiles[i].ToString().Split('/');
                        splittedFolderPath = splittedPath.Last().Split('\\');
                        fileNames[i] = splittedFolderPath[splittedFolderPath.Length - 1];
                    }

                    for (int i = 0; i < originalFiles.Count; i++)
                    {
                        String save = folderBrowser.SelectedPath + Path.DirectorySeparatorChar + fileNames[i];
                        // Overwrite is on. An existing file in the target, or two selected files
                        // with the same name, end up holding the later copy. An exception stops
                        // the copies that follow.
                        File.Copy(originalFiles[i].ToString(), save, true);
                    }

                }
            }
            catch
            {
                MessageBox.Show("Leider konnte der Befehl nicht ausgeführt werden.\nBitte prüfen Sie ob die Datei gelöscht wurde oder ob es Probleme mit Ihre Netzwerkverbindung gibt.");
            }
        }
    }
}
