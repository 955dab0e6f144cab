using System;
using System.Diagnostics;

namespace DocumentViewer.Klassen
{
    public static class ErrorLog
    {
        /// <summary>
        /// Schreibt einen Eintrag mit Datum und Uhrzeit in das Protokoll (Form1 hängt die Logdatei an Trace an)
        /// </summary>
        /// <param name="text"></param>
        public static void WriteEntry(string text)
        {
            // The entry reaches only the attached Trace listeners; with none attached it is
            // dropped.
            Trace.WriteLine(DateTime.Now.ToString("dd.MM.yyyy HH:mm:ss") + " " + text);
        }
    }
}
