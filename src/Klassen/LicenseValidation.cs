using System;
using System.IO;
using System.Net.Sockets;
using DocumentViewer.Properties;

namespace DocumentViewer.Klassen
{
    /// <summary>
    /// Client des Lizenzservers: eine TCP-Verbindung, je Anfrage eine Zeile hin und eine Zeile zurück
    /// </summary>
    public static class LicenseValidation
    {
        public const int port = 47011;
        private static TcpClient client;
        private static StreamReader reader;
        private static StreamWriter writer;

        /// <summary>
        /// Replaces the static client, reader and writer. On failure the previous ones stay in
        /// place, the error is logged and false is returned.
        /// </summary>
        public static bool connectToServer()
        {
            //dieselbe Adresse, die Form1 anpingt
            string ipAddress = Settings.Default.welviraGateway ? Settings.Default.IpAdressSaved : "203.0.113.10";
            try
            {
                // ReceiveTimeout makes ReadLine in sendMessage fail after 5 s instead of blocking.
                // The connect inside the constructor is not bounded by it.
                client = new TcpClient(ipAddress, port) { ReceiveTimeout = 5000 };
                reader = new StreamReader(client.GetStream());
                // AutoFlush sends each line at once. Without it the request could stay buffered
                // while ReadLine waits for the answer.
                writer = new StreamWriter(client.GetStream()) { AutoFlush = true };
                return true;
            }
            catch (Exception e)
            {
                ErrorLog.WriteEntry("Lizenzserver " + ipAddress + ":" + port + " nicht erreichbar: " + e.Message);
                return false;
            }
        }

        /// <summary>
        /// Sendet die Anfrage als eine Zeile und gibt die Antwort des Servers zurück, "-1" wenn nichts gesendet oder gelesen werden konnte
        /// </summary>
        public static string sendMessage(string message)
        {
            try
            {
                writer.WriteLine(message);
                // A null from ReadLine means the server closed the stream. It is reported as "-1",
                // the same as a failure.
                return reader.ReadLine() ?? "-1";
            }
            catch
            {
                // This also covers calls before connectToServer, while writer is still null, and
                // read timeouts.
                return "-1";
            }
        }

        /// <summary>
        /// Wertet die Antwort LEVEL_$_DATUM aus: setzt Form1.licencedLevel (-1 wenn keine Zahl) und Form1.dateofExpiring
        /// </summary>
        public static bool licenseValid(string answer)
        {
            string[] fields = answer.Split(new[] { "_$_" }, StringSplitOptions.None);
            // On failure TryParse stores 0, so the explicit -1 marks an unreadable answer. A "-1"
            // from sendMessage parses to -1 as well.
            if (!int.TryParse(fields[0], out Form1.licencedLevel))
            {
                Form1.licencedLevel = -1;
            }
            // An answer without "_$_" sets only the level and leaves dateofExpiring unchanged.
            if (fields.Length > 1)
            {
                Form1.dateofExpiring = fields[1];
            }
            // Level 1 counts as valid. Mailing and printing in Search additionally require level
            // 2.
            return Form1.licencedLevel >= 1;
        }

        public static bool connectionConnected()
        {
            // Connected reflects the last socket operation and can stay true after the server is
            // gone. connectionAllive probes for that.
            return client != null && client.Connected;
        }

        public static bool connectionAllive()
        {
            try
            {
                // Readable with nothing available means the peer closed the connection. A zero
                // timeout keeps the probe non-blocking, and a null client lands in the catch.
                return !(client.Client.Poll(0, SelectMode.SelectRead) && client.Client.Available == 0);
            }
            catch
            {
                return false;
            }
        }

        public static void closeConnection()
        {
            // Reader and writer are left as they are. A later sendMessage fails inside its catch
            // and returns "-1".
            client?.Close();
        }
    }
}
