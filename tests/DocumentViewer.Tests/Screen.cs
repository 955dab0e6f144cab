using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;

namespace DocumentViewer.Tests
{
    //Helfer: zeigt eine Suchmaske wie Form1 in einem Fenster, löst ihre Knöpfe aus und liest die Ergebniszeilen
    static class Screen
    {
        public static T Show<T>(T screen) where T : Control
        {
            // The form is sized to the control. Showing it creates the handles that Invoke from
            // the search thread needs.
            Form form = new Form { ClientSize = screen.Size };
            form.Controls.Add(screen);
            form.Show();
            return screen;
        }

        public static T Find<T>(Control screen, string name) where T : Control
        {
            // Single throws if the name is missing or appears twice.
            return (T)screen.Controls.Find(name, true).Single();
        }

        //lässt den Such-Thread seine Ergebnisse per Invoke eintragen, bis die Maske wieder bereit ist
        public static void PumpUntil(Func<bool> done)
        {
            // Gives up after 30 seconds with a TimeoutException, so a hanging search fails the
            // test.
            DateTime end = DateTime.Now.AddSeconds(30);
            while (!done())
            {
                if (DateTime.Now > end)
                {
                    throw new TimeoutException();
                }
                // Runs queued Invoke calls and timer ticks; the short sleep keeps the loop from
                // spinning.
                Application.DoEvents();
                Thread.Sleep(10);
            }
        }

        public static void Click(Control screen, string buttonName)
        {
            Button button = Find<Button>(screen, buttonName);
            button.PerformClick();
            // Relies on the button being disabled while the work runs; if it stays enabled, the
            // wait returns at once.
            PumpUntil(() => button.Enabled);
        }

        public static void Search(Control screen, string text)
        {
            ComboBox box = Find<ComboBox>(screen, "comBoxSearch");
            box.Text = text;
            Find<Button>(screen, "btnSearch").PerformClick();
            PumpUntil(() => box.Enabled);
        }

        public static string[] ResultLines(Control screen)
        {
            // Buttons with empty text are skipped; sorting by Top gives the order on screen.
            return Find<Panel>(screen, "panelResultOfSearch").Controls.OfType<Button>().Where(line => line.Text.Length > 0).OrderBy(line => line.Top).Select(line => line.Text).ToArray();
        }

        //führt action aus, schließt dabei jede Meldung (MessageBox, unter Mono ein eigenes Fenster) und gibt ihre Texte zurück
        public static List<string> Messages(Action action)
        {
            List<string> messages = new List<string>();
            using (System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer { Interval = 50 })
            {
                // The timer ticks on the UI thread only while messages are pumped, for example by
                // a modal message loop or by PumpUntil.
                timer.Tick += (sender, e) =>
                {
                    foreach (Form box in Application.OpenForms.Cast<Form>().Where(form => form.GetType().Name == "MessageBoxForm").ToArray())
                    {
                        // Reads the private field msgbox_text of Mono's MessageBoxForm; forms of
                        // any other type are not matched.
                        messages.Add((string)box.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(box));
                        box.Close();
                    }
                };
                timer.Start();
                action();
            }
            return messages;
        }

        //legt einen Ordner mit leeren Dateien an (Pfade mit / für Unterordner) und gibt ihn mit Trennzeichen am Ende zurück
        public static string TempFolder(params string[] files)
        {
            // A random folder name keeps tests apart. The trailing separator lets callers append
            // file names directly.
            string folder = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName()) + Path.DirectorySeparatorChar;
            Directory.CreateDirectory(folder);
            foreach (string file in files)
            {
                Directory.CreateDirectory(Path.GetDirectoryName(folder + file));
                File.WriteAllText(folder + file, "");
            }
            return folder;
        }
    }
}
