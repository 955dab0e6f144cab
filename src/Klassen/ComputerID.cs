using System;

namespace DocumentViewer.Klassen
{
    public static class ComputerID
    {
        /// <summary>
        /// Kennung dieses Rechners für die Lizenzanfrage
        /// </summary>
        /// <returns></returns>
        public static string getComputerID()
        {
            // The machine name is the identifier, so renaming the computer changes it.
            return Environment.MachineName;
        }
    }
}
