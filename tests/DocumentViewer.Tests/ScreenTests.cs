using System.Collections;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using DocumentViewer.Properties;
using Xunit;

namespace DocumentViewer.Tests
{
    //die Suchmasken, wie Form1 sie nach einem Klick in der Navigation zeigt
    public class ScreenTests
    {
        [Fact]
        public void MaterialListsTheDocumentsOfTheMaterialNumberOrTurnsRed()
        {
            // The documents lie in 12/34/, under the first two and the next two digits of
            // 12.34567.
            Settings.Default.folderPath = Screen.TempFolder("12/34/12.34567_00.pdf", "12/34/12.34567_10.pdf", "12/34/12.34568_00.pdf");
            Form1.currentTab = 1;
            UserControlSearch screen = Screen.Show(new UserControlSearch());

            Screen.Search(screen, "12.34567");
            string[] lines = Screen.ResultLines(screen);
            Assert.Equal("12.34567 - Anzahl Ergebnisse: 2", lines[0]);
            // Skip(1) drops the header line; the names are sorted because the search gives no
            // fixed order.
            Assert.Equal(new[] { "12.34567_00.pdf", "12.34567_10.pdf" }, lines.Skip(1).OrderBy(line => line));

            Screen.Search(screen, "nichtvorhanden");
            // A search with no hit turns the search box red and shows the label.
            Assert.Equal(Color.Red, screen.comBoxSearch.BackColor);
            Assert.Equal("Es konnte keine Datei gefunden werden!", Screen.Find<Label>(screen, "labelNotFound").Text);
            Assert.True(Screen.Find<Label>(screen, "labelNotFound").Visible);
        }

        [Fact]
        public void SelectAllSelectsOnlyTheListedFilesOnMaterialAndAnleitungen()
        {
            Settings.Default.folderPath = Screen.TempFolder("12/34/12.34568_00.tif", "12/34/12.34568_00.pdf");
            // The manual path points at the same 12/34/ folder, so both controls find the same two
            // files.
            Settings.Default.manualPath = Settings.Default.folderPath + "12" + Path.DirectorySeparatorChar + "34" + Path.DirectorySeparatorChar;
            Form1.currentTab = 1;
            foreach (Control screen in new Control[] { Screen.Show(new UserControlSearch()), Screen.Show(new UserControlManualSearch()) })
            {
                Screen.Search(screen, "12.34568");
                CheckBox selectAll = Screen.Find<CheckBox>(screen, "cbSelectAll");
                selectAll.Checked = true;
                // Private field, read by its name; renaming it breaks this test.
                ArrayList selection = (ArrayList)screen.GetType().GetField("selectedFiles", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(screen);
                Assert.Equal(new[] { "12.34568_00.pdf", "12.34568_00.tif" }, selection.Cast<string>().Select(Path.GetFileName).OrderBy(name => name));
                // The selection holds full paths, not just names.
                Assert.All(selection.Cast<string>(), path => Assert.True(File.Exists(path)));

                selectAll.Checked = false;
                // The same list object is emptied, not replaced, so the reference read above sees
                // it.
                Assert.Empty(selection);
            }
        }

        [Fact]
        public void NlScheineFindTheTextInSubfolders()
        {
            // 4711 lies in a subfolder, and 4712 must not match.
            Settings.Default.folderPath2 = Screen.TempFolder("2021/Lieferschein 4711.pdf", "Lieferschein 4712.pdf");
            Form1.currentTab = 2;
            UserControlSearch screen = Screen.Show(new UserControlSearch());

            Screen.Search(screen, "4711");
            Assert.Equal(new[] { "4711 - Anzahl Ergebnisse: 1", "Lieferschein 4711.pdf" }, Screen.ResultLines(screen));
        }

        [Fact]
        public void AuftraegeSearchTheOrderFolderWithTheirOwnHistory()
        {
            Settings.Default.orderPath = Screen.TempFolder("Auftrag 815.pdf");
            Settings.Default.folderPath2 = Screen.TempFolder("Lieferschein 815.pdf");
            Form1.currentTab = 15;
            UserControlOrderSearch screen = Screen.Show(new UserControlOrderSearch());

            Screen.Search(screen, "815");
            // Only the order folder is searched; the delivery note in folderPath2 is not listed.
            Assert.Equal(new[] { "815 - Anzahl Ergebnisse: 1", "Auftrag 815.pdf" }, Screen.ResultLines(screen));
            // The term goes at the front of the order history, followed by ♥, and the NL history
            // is left unchanged.
            Assert.StartsWith("815♥", Settings.Default.showSearchedMsgOrder);
            Assert.DoesNotContain("815", Settings.Default.showSearchedMsgNL);
        }

        [Fact]
        public void AnleitungenKeepOnlyTheChosenLanguage()
        {
            // With language DE, the EN manual is dropped.
            Settings.Default.manualPath = Screen.TempFolder("12.34567DE_Anleitung.pdf", "12.34567EN_Manual.pdf", "34567.pdf");
            Form1.currentTab = 16;
            UserControlManualSearch screen = Screen.Show(new UserControlManualSearch());
            Screen.Find<TextBox>(screen, "textBoxLanguage").Text = "DE";

            Screen.Search(screen, "12.34567");
            Assert.Equal(new[] { "12.34567 - Anzahl Ergebnisse: 1", "12.34567DE_Anleitung.pdf" }, Screen.ResultLines(screen));

            //ein Name ohne Sprachkennung (kürzer als zehn Zeichen) fällt heraus
            Assert.Empty(Screen.Messages(() => Screen.Search(screen, "34567")));
            Assert.Contains("34567 - Anzahl Ergebnisse: 1", Screen.ResultLines(screen));
        }

        [Fact]
        public void StuecklisteImportsAFileListsEachMaterialsDocumentsAndFiltersThem()
        {
            Settings.Default.folderPath = Screen.TempFolder("12/34/12.34567_00.pdf", "12/34/12.34567_00.dxf");
            Settings.Default.filePathSapImport = Screen.TempFolder("Notizen.txt", "13_Zeichnung.pdf");
            File.WriteAllText(Settings.Default.filePathSapImport + "12_Pumpe.txt", "Material:    12.34567\tBild\t12.07.2019\r\nMaterial:    12.99999\tGrafik\t12.07.2019\r\n");
            Form1.currentTab = 10;
            UserControlSapImport screen = Screen.Show(new UserControlSapImport(new UserControlSearch(), new Button(), new Button()));

            //ein Klick in die Auswahl listet die Importdateien
            typeof(Control).GetMethod("OnMouseClick", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(screen.comboBoxFileSearch, new object[] { new MouseEventArgs(MouseButtons.Left, 1, 5, 5, 0) });
            // Only 12_Pumpe.txt is offered; Notizen.txt and 13_Zeichnung.pdf are not.
            Assert.Equal(new[] { "12_Pumpe.txt" }, screen.comboBoxFileSearch.Items.Cast<string>());

            screen.comboBoxFileSearch.SelectedIndex = 0;
            Screen.Click(screen, "buttonFileImport");
            // Both documents of 12.34567 are listed, with no header line.
            Assert.Equal(new[] { "12.34567_00.dxf", "12.34567_00.pdf" }, Screen.ResultLines(screen).OrderBy(line => line));
            // 12.99999 has no documents, so it is reported as not found.
            Assert.Equal("12.99999", Screen.Find<TextBox>(screen, "textBoxNotFoundFiles").Text.Trim());

            Screen.Find<CheckBox>(screen, "checkBoxPdf").Checked = true;
            Screen.Click(screen, "buttonFilterOk");
            // With the PDF filter, the dxf line goes away.
            Assert.Equal(new[] { "12.34567_00.pdf" }, Screen.ResultLines(screen));
        }

        [Fact]
        public void StuecklisteShowsAtMostFiveHundredDocumentsAndTakesAnyPrintCount()
        {
            // 501 files, 12.34567_000 to 12.34567_500, one more than the list shows.
            Settings.Default.folderPath = Screen.TempFolder(Enumerable.Range(0, 501).Select(i => "12/34/12.34567_" + i.ToString("000") + ".pdf").ToArray());
            // With no names given, the folder is left empty.
            Settings.Default.filePathSapImport = Screen.TempFolder();
            File.WriteAllText(Settings.Default.filePathSapImport + "12_Pumpe.txt", "Material:    12.34567\tBild\t12.07.2019\r\n");
            // Shows a print count box on each line; reset in finally because the setting is
            // shared.
            Settings.Default.showPrintNumberSap = true;
            try
            {
                Form1.currentTab = 10;
                UserControlSapImport screen = Screen.Show(new UserControlSapImport(new UserControlSearch(), new Button(), new Button()));
                screen.comboBoxFileSearch.Text = "12_Pumpe.txt";
                Screen.Click(screen, "buttonFileImport");
                Assert.Equal(500, Screen.ResultLines(screen).Length);

                //ein geleertes Feld für die Anzahl Drucke, dann die Datei auswählen und die Anzahl eintragen
                Panel panel = Screen.Find<Panel>(screen, "panelResultOfSearch");
                // The box and the check box of the first line are both named "0".
                TextBox numberOfPrints = panel.Controls.OfType<TextBox>().First(box => box.Name == "0");
                // An empty count must not break selecting the file.
                numberOfPrints.Text = "";
                panel.Controls.OfType<CheckBox>().First(box => box.Name == "0").Checked = true;
                numberOfPrints.Text = "2";
                ArrayList selection = (ArrayList)typeof(UserControlSapImport).GetField("selectedFiles", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(screen);
                // With a count of 2, the file appears twice in the selection.
                Assert.Equal(2, selection.Count);
            }
            finally
            {
                Settings.Default.showPrintNumberSap = false;
            }
        }
    }
}
