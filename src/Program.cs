using System;
using System.Windows.Forms;

namespace DocumentViewer
{
    static class Program
    {
        //Befehlszeilen-Argumente (s, o, t + Suchtext), von Form1 ausgewertet
        public static string[] arguments;

        /// <summary>
        /// Der Haupteinstiegspunkt für die Anwendung.
        /// </summary>
        [STAThread]
        static void Main(string[] args)
        {
            // Stored before Form1 is constructed, so Form1 can read the command-line arguments
            // while it initialises.
            arguments = args;
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(new Form1());
        }
    }
}
