using System;
using System.Collections;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using DocumentViewer.Klassen;
using DocumentViewer.Properties;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace DocumentViewer.Tests
{
    /// <summary>
    /// All tests share Settings.Default and the static fields of Form1, so the assembly runs them
    /// one after another.
    /// </summary>
    public class KlassenTests
    {
        /// <summary>
        /// The license check request: its fields are joined by "_$_".
        /// </summary>
        private static readonly string request = "checkLicense_$_DocumentViewer_$_" + Form1.deviceId + "_$_" + Environment.UserName + "_$_" + Form1.version;

        /// <summary>
        /// A .exe is run through mono with its full path as argument; any other name is started
        /// directly from the base directory, so it keeps its own process name.
        /// </summary>
        private static Process StartStandIn(string fileName)
        {
            return Process.Start(new ProcessStartInfo(fileName.EndsWith(".exe") ? "mono" : Path.Combine(AppDomain.CurrentDomain.BaseDirectory, fileName))
            {
                Arguments = fileName.EndsWith(".exe") ? Path.Combine(AppDomain.CurrentDomain.BaseDirectory, fileName) : "",
                UseShellExecute = false
            });
        }

        [Fact]
        public void MaterialSearchKeepsItsInfonummernWithoutOrderNumbersAtTheirNewestLevel()
        {
            string folder = Screen.TempFolder("12.34561_00.pdf", "12.34562_00.pdf", "12.34562_10.pdf", "12.34562_10_4500123456.pdf", "12.34562.pdf", "4712.34562.pdf", "Kopie 12.34562.pdf");
            Func<string[]> found = () => Search.WindowsSearch("*12*3456*", folder, true).Select(Path.GetFileName).OrderBy(name => name, StringComparer.Ordinal).ToArray();
            try
            {
                // Names with text before the number (4712.34562, Kopie 12.34562) are not listed,
                // although the pattern matches them.
                Assert.Equal(new[] { "12.34561_00.pdf", "12.34562.pdf", "12.34562_00.pdf", "12.34562_10.pdf", "12.34562_10_4500123456.pdf" }, found());
                Settings.Default.noOrderNumber = true;
                // The name with an order number after the level, 12.34562_10_4500123456, drops
                // out.
                Assert.Equal(new[] { "12.34561_00.pdf", "12.34562.pdf", "12.34562_00.pdf", "12.34562_10.pdf" }, found());
                // Only the highest level per number is kept: 12.34562_00 goes because 12.34562_10
                // exists, and 12.34561_00 stays as its only level.
                Settings.Default.newestInfoNumber = true;
                Assert.Equal(new[] { "12.34561_00.pdf", "12.34562.pdf", "12.34562_10.pdf" }, found());
            }
            finally
            {
                // These settings are shared, so they are reset even when an assertion fails.
                Settings.Default.noOrderNumber = false;
                Settings.Default.newestInfoNumber = false;
            }
        }

        [Fact]
        public void LicenceCheckFailsWithoutServerAndIsRefusedByTheStandIn()
        {
            // With no server listening, the connection fails, the license is refused and the level
            // stays -1.
            Assert.False(LicenseValidation.connectToServer());
            Assert.False(LicenseValidation.licenseValid(LicenseValidation.sendMessage(request)));
            Assert.Equal(-1, Form1.licencedLevel);

            Process server = StartStandIn("LicenseServer.exe");
            try
            {
                Screen.PumpUntil(LicenseValidation.connectToServer);
                Assert.False(LicenseValidation.licenseValid(LicenseValidation.sendMessage(request)));
                // A refusal by the server sets level 0, unlike the -1 left when there is no
                // server.
                Assert.Equal(0, Form1.licencedLevel);
                Assert.True(LicenseValidation.connectionAllive());
            }
            finally
            {
                LicenseValidation.closeConnection();
                server.Kill();
                // Back to -1, which the first assertions of this test expect.
                Form1.licencedLevel = -1;
            }
        }

        [Fact]
        public void StartLocksTheProgramWhenTheServerAddressCannotBeResolved()
        {
            // The .invalid domain never resolves, so the lookup fails.
            Settings.Default.IpAdressSaved = "nichtda.invalid";
            try
            {
                List<string> messages = Screen.Messages(() => new Form1());
                Assert.StartsWith("Server im Netzwerk unter IP-Adresse (nichtda.invalid) nicht erreichbar.", messages[0]);
                Assert.Equal("DEMO - Serververbindung fehlgeschlagen", Form1.licenceName);
                Assert.Equal(20, Form1.currentTab);
            }
            finally
            {
                //die Suchmasken in Form1 speichern die Einstellungen: die Adresse auch dort zurücksetzen
                Settings.Default.IpAdressSaved = "127.0.0.1";
                Settings.Default.Save();
            }
        }

        [Fact]
        public void ClipboardTextGivesEachMaterialNumberOnce()
        {
            // The duplicate 20.01005 gives one entry, the comma form 26,03029 is kept as written,
            // and lines without a number after "Material:" give none.
            string[] numbers = SapImport.nummerSuche("Material:    20.01005\tBild\t12.07.2019\r\nMaterial:    26,03029\tSeite 1\t21.11.2018\r\nMaterial:    20.01005\tGrafik\t12.07.2019\r\nMaterial:    ohne Nummer\r\nGewicht 12.5\r\n1,5 m Kabel");
            // Empty entries are left out before comparing.
            Assert.Equal(new[] { "20.01005", "26,03029" }, numbers.Where(number => !string.IsNullOrEmpty(number)));
        }

        [Fact]
        public void MailOpensInOutlookWithTheSelectedFiles()
        {
            string file = Screen.TempFolder("12.34567_00.pdf") + "12.34567_00.pdf";
            // This file is never created, so it is reported as missing.
            string missing = Path.GetDirectoryName(file) + Path.DirectorySeparatorChar + "12.34567_10.pdf";
            StringWriter composeWindow = new StringWriter();
            TextWriter console = Console.Out;
            Process outlook = StartStandIn("OUTLOOK");
            try
            {
                // Waits until a process named OUTLOOK is listed.
                Screen.PumpUntil(() => Process.GetProcessesByName("OUTLOOK").Length > 0);
                Form1.licencedLevel = 2;
                Console.SetOut(composeWindow);
                Assert.Equal(new[] { "Folgende Dateien konnten leider nicht gefunden werden und wurden daher nicht angehängt:\n" + missing + "\n" },
                    Screen.Messages(() => Search.AddAttachmentToMail(new ArrayList { file, missing }, "Dokumente")));
            }
            finally
            {
                Console.SetOut(console);
                Form1.licencedLevel = -1;
                outlook.Kill();
            }
            Assert.Contains("Betreff: Dokumente", composeWindow.ToString());
            Assert.Contains("Anhang: " + file, composeWindow.ToString());
        }
    }
}
